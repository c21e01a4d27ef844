/*
 * Scout skill row: the JSON constructor fills it through LoadJson, the copy constructor copies
 * through the base class, and Init is empty.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
[System.Serializable]
public class MstGuruguruScoutSkill:PelraVan.Generate.MstGuruguruScoutSkill{

	public MstGuruguruScoutSkill() { }
	public MstGuruguruScoutSkill(SimpleJSON.JSONNode json) {LoadJson(json); }
	public MstGuruguruScoutSkill(MstGuruguruScoutSkill src) : base(src) { }

	public override void Init(){
	}

}

}
