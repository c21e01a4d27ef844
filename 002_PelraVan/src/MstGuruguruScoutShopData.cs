/*
 * Scout shop product row: the JSON constructor fills it through LoadJson, the copy constructor
 * defers to the base class, and Init is empty.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
[System.Serializable]
public class MstGuruguruScoutShopData:PelraVan.Generate.MstGuruguruScoutShopData{

	public MstGuruguruScoutShopData() { }
	public MstGuruguruScoutShopData(SimpleJSON.JSONNode json) {LoadJson(json); }
	public MstGuruguruScoutShopData(MstGuruguruScoutShopData src) : base(src) { }

	public override void Init(){
	}

}

}
