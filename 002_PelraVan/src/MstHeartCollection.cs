/*
 * Holds heart rows from the JSON "data" array, looked up by HeartId with the first element as the
 * fallback.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
[System.Serializable]
public class MstHeartCollection: JSONSerialize {

	[SerializeField]
	List<MstHeart> data = new List<MstHeart>(new MstHeart[]{new MstHeart()});

	public List<MstHeart> Data { get { return this.data; } }

	public MstHeart this [int id] {
		get {
			MstHeart rst = this.data.Find((a) => { return a.HeartId == id; });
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
		// Each array element is cast to JSONClass by the foreach, and the new list replaces the
		// old one.
		this.data = new List<MstHeart>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstHeart(jsonData) );
		}
	}
}

}
