/*
 * Holds monster base rows from the JSON "data" array. The indexer does a linear search on
 * MonsterBaseId and falls back to the first element.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
[System.Serializable]
public class MstMonsterBaseCollection: JSONSerialize {

	[SerializeField]
	List<MstMonsterBaseData> data = new List<MstMonsterBaseData>(new MstMonsterBaseData[]{new MstMonsterBaseData()});

	public List<MstMonsterBaseData> Data { get { return this.data; } }

	public MstMonsterBaseData this [int id] {
		get {
			// An unknown id returns the first row, not null. The lookup throws only when the list
			// is empty.
			MstMonsterBaseData rst = this.data.Find((a) => { return a.MonsterBaseId == id; });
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
		this.data = new List<MstMonsterBaseData>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstMonsterBaseData(jsonData) );
		}
	}
}

}
