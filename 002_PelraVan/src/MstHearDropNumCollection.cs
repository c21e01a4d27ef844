/*
 * Holds heart drop count rows from the JSON "data" array. The indexer looks rows up by CharismaMin
 * and falls back to the first element.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
	[System.Serializable]
	
	public class MstHearDropNumCollection: JSONSerialize {
		
		[SerializeField]
		List<MstHearDropNum> data = new List<MstHearDropNum>(new MstHearDropNum[]{new MstHearDropNum()});
		
		public List<MstHearDropNum> Data { get { return this.data; } }
		
		public MstHearDropNum this [int id] {
			get {
				// The key must equal CharismaMin exactly. A value that lies between two rows'
				// minimums matches no row and gets the first row.
				MstHearDropNum rst = this.data.Find((a) => { return a.CharismaMin == id; });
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
			this.data = new List<MstHearDropNum>();
			foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
				this.data.Add( new MstHearDropNum(jsonData) );
			}
		}
	}

}
