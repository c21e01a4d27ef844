/*
 * Mission text row filled from JSON through LoadJson; Init is empty.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
	[System.Serializable]

	public class MstMissionText:PelraVan.Generate.MstMissionText{

	public MstMissionText() { }
	public MstMissionText(SimpleJSON.JSONNode json) {LoadJson(json); }

	public override void Init(){
	}

}

}
