/*
 * Heart drop count row filled from JSON through LoadJson; unlike its siblings it has no copy
 * constructor.
 */
using UnityEngine;

namespace PelraVan{
	[System.Serializable]
	
	public class MstHearDropNum:PelraVan.Generate.MstHearDropNum{
		
		public MstHearDropNum() { }
		public MstHearDropNum(SimpleJSON.JSONNode json) {LoadJson(json); }
		
		public override void Init(){
		}
		
	}

}
