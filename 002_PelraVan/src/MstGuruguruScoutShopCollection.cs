/*
 * Holds scout shop products parsed from the JSON "data" array. The indexer matches ProductId, not
 * a row id, and falls back to the first element.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
[System.Serializable]
public class MstGuruguruScoutShopCollection: JSONSerialize {

	[SerializeField]
	List<MstGuruguruScoutShopData> data = new List<MstGuruguruScoutShopData>(new MstGuruguruScoutShopData[]{new MstGuruguruScoutShopData()});

	public List<MstGuruguruScoutShopData> Data { get { return this.data; } }

	public MstGuruguruScoutShopData this [int id] {
		get {
			// This is a linear search on each call, and the first product with a matching id wins.
			MstGuruguruScoutShopData rst = this.data.Find((a) => { return a.ProductId == id; });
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
		// Existing rows are dropped. After an empty array, any unmatched lookup throws.
		this.data = new List<MstGuruguruScoutShopData>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstGuruguruScoutShopData(jsonData) );
		}
	}
}

}
