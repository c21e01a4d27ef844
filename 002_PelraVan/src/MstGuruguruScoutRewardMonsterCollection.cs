/*
 * Holds scout reward monster rows parsed from the JSON "data" array. The indexer does a linear
 * search on GuruguruScoutRewardMonsterId and falls back to the list's first element when no row
 * matches.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
[System.Serializable]
public class MstGuruguruScoutRewardMonsterCollection: JSONSerialize {

	/// <summary>
	/// The list is seeded with one default row until LoadJson replaces it.
	/// </summary>
	[SerializeField]
	List<MstGuruguruScoutRewardMonster> data = new List<MstGuruguruScoutRewardMonster>(new MstGuruguruScoutRewardMonster[]{new MstGuruguruScoutRewardMonster()});

	public List<MstGuruguruScoutRewardMonster> Data { get { return this.data; } }

	public MstGuruguruScoutRewardMonster this [int id] {
		get {
			MstGuruguruScoutRewardMonster rst = this.data.Find((a) => { return a.GuruguruScoutRewardMonsterId == id; });
			if(rst!=null){
				return rst;
			}else{
				//不正な値が設定された場合はID=1のデータを返す
				return this.data[0];
			}
		}

	}

	public override void LoadJson( SimpleJSON.JSONNode json ){
		SimpleJSON.JSONArray jsonDatas = json["data"].AsArray;
		// The old list is discarded here. An empty array leaves nothing for the fallback, so an
		// unmatched id then throws.
		this.data = new List<MstGuruguruScoutRewardMonster>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstGuruguruScoutRewardMonster(jsonData) );
		}
	}
}

}
