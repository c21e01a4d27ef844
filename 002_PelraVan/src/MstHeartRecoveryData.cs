/*
 * Heart recovery row filled from JSON through LoadJson; it has no copy constructor and Init does
 * nothing.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
	[System.Serializable]
	
	public class MstHeartRecoveryData:PelraVan.Generate.MstHeartRecoveryData{
		
		public MstHeartRecoveryData() { }
		public MstHeartRecoveryData(SimpleJSON.JSONNode json) {LoadJson(json); }
		
		public override void Init(){
		}
		
	}

}
