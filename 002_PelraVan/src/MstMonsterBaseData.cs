/*
 * Monster base row filled from JSON through LoadJson, with a ToString for readable output.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
[System.Serializable]
public class MstMonsterBaseData:PelraVan.Generate.MstMonsterBaseData{

	public MstMonsterBaseData() { }
	public MstMonsterBaseData(SimpleJSON.JSONNode json) {LoadJson(json); }

	public override void Init(){
	}

	/// <summary>
	/// Formats as "id:name"; for example, MonsterBaseId 12 with Name "Slime" gives "12:Slime".
	/// </summary>
	public override string ToString()
	{
		return string.Format("{0}:{1}", MonsterBaseId, Name);
	}

}

}
