/*
 * Row of attribute effect values for one attacker attribute, filled from JSON through LoadJson.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
[System.Serializable]
public class MstMonsterAttributesEffect:PelraVan.Generate.MstMonsterAttributesEffect{

	public MstMonsterAttributesEffect() { }
	public MstMonsterAttributesEffect(SimpleJSON.JSONNode json) {LoadJson(json); }

	public override void Init(){
	}

}

}
