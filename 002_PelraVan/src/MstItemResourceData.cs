/*
 * Item resource row filled from JSON through LoadJson; Init is empty.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
[System.Serializable]
public class MstItemResourceData:PelraVan.Generate.MstItemResourceData{

	public MstItemResourceData() { }
	public MstItemResourceData(SimpleJSON.JSONNode json) {LoadJson(json); }

	public override void Init(){
	}

}

}
