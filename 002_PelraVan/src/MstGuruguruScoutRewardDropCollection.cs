/*
 * Holds scout reward drop rows read from a JSON "data" array and finds one by
 * GuruguruScoutRewardDropId. When no row matches, the first element of the list is returned
 * instead.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
[System.Serializable]
public class MstGuruguruScoutRewardDropCollection: JSONSerialize {

	/// <summary>
	/// The list starts with one default row, so a lookup made before LoadJson returns that row.
	/// </summary>
	[SerializeField]
	List<MstGuruguruScoutRewardDrop> data = new List<MstGuruguruScoutRewardDrop>(new MstGuruguruScoutRewardDrop[]{new MstGuruguruScoutRewardDrop()});

	public List<MstGuruguruScoutRewardDrop> Data { get { return this.data; } }

	public MstGuruguruScoutRewardDrop this [int id] {
		get {
			MstGuruguruScoutRewardDrop rst = this.data.Find((a) => { return a.GuruguruScoutRewardDropId == id; });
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
		// LoadJson replaces the whole list. If the array is empty, the list stays empty and the
		// data[0] fallback then throws ArgumentOutOfRangeException.
		this.data = new List<MstGuruguruScoutRewardDrop>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add(new MstGuruguruScoutRewardDrop(jsonData));
		}
	}
}

}
