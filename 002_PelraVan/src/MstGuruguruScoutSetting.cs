/*
 * Scout setting row: the JSON constructor fills it through the inherited LoadJson, the copy
 * constructor delegates to the base class, and Init is empty.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
[System.Serializable]
public class MstGuruguruScoutSetting : PelraVan.Generate.MstGuruguruScoutSetting{

	public MstGuruguruScoutSetting() { }
	public MstGuruguruScoutSetting(SimpleJSON.JSONNode json) {LoadJson(json); }
	public MstGuruguruScoutSetting(MstGuruguruScoutSetting src) : base(src) { }

	public override void Init(){
	}

}

}
