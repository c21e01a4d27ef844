/*
 * Row type for scout reward monsters: the JSON constructor fills it through the inherited
 * LoadJson, the copy constructor defers to the base class, and Init does nothing.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
[System.Serializable]
public class MstGuruguruScoutRewardMonster:PelraVan.Generate.MstGuruguruScoutRewardMonster{

	public MstGuruguruScoutRewardMonster() { }
	public MstGuruguruScoutRewardMonster(SimpleJSON.JSONNode json) {LoadJson(json); }
	public MstGuruguruScoutRewardMonster(MstGuruguruScoutRewardMonster src) : base(src) { }

	public override void Init(){
	}

}

}
