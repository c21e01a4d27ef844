/*
 * Holds heart recovery rows from the JSON "data" array. The indexer looks rows up by TiesMin and
 * falls back to the first element when nothing matches.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
	[System.Serializable]
	public class MstHeartRecoveryCollection: JSONSerialize {
	
	[SerializeField]
	List<MstHeartRecoveryData> data = new List<MstHeartRecoveryData>(new MstHeartRecoveryData[]{new MstHeartRecoveryData()});
	
	public List<MstHeartRecoveryData> Data { get { return this.data; } }
	
	public MstHeartRecoveryData this [int id] {
		get {
			// The match is exact equality on TiesMin, not a range test, so any other value returns
			// the first row.
			MstHeartRecoveryData rst = this.data.Find((a) => { return a.TiesMin == id; });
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
		this.data = new List<MstHeartRecoveryData>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
				this.data.Add( new MstHeartRecoveryData(jsonData) );
			}
		}
	}

}
