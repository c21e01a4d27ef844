/*
 * Holds item rows from the JSON "data" array and looks them up by ItemId. Unlike the sibling
 * collections, it gives no fallback row.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
	[System.Serializable]

	public class MstItemCollection: JSONSerialize {

	[SerializeField]
	List<MstItemData> data = new List<MstItemData>(new MstItemData[]{new MstItemData()});

	public List<MstItemData> Data { get { return this.data; } }

	public MstItemData this [int id] {
		get {
			MstItemData rst = this.data.Find((a) => { return a.ItemId == id; });
			if(rst!=null){
				return rst;
			}else{
                // A missing id yields null, so callers must check the result before using it.
                return null;
            }
		}

	}

	public override void LoadJson( SimpleJSON.JSONNode json ){
		SimpleJSON.JSONArray jsonDatas = json["data"].AsArray;
		this.data = new List<MstItemData>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstItemData(jsonData) );
		}
	}
}

}
