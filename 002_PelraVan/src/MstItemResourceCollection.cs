/*
 * Holds item resource rows (name, icon, description) from the JSON "data" array. The indexer
 * matches on ItemId and falls back to the first element.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
[System.Serializable]
public class MstItemResourceCollection: JSONSerialize {

	[SerializeField]
	List<MstItemResourceData> data = new List<MstItemResourceData>(new MstItemResourceData[]{new MstItemResourceData()});

	public List<MstItemResourceData> Data { get { return this.data; } }

	public MstItemResourceData this [int id] {
		get {
			// Item properties call this on every read, so each read is a linear search.
			MstItemResourceData rst = this.data.Find((a) => { return a.ItemId == id; });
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
		this.data = new List<MstItemResourceData>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstItemResourceData(jsonData) );
		}
	}
}

}
