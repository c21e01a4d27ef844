/*
 * Holds mission text rows from the JSON "data" array. The indexer looks them up by
 * QuestMissionTextId and returns the first element when no row matches.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
[System.Serializable]
public class MstMissionTextCollection: JSONSerialize {

	[SerializeField]
	List<MstMissionText> data = new List<MstMissionText>(new MstMissionText[]{new MstMissionText()});

	public List<MstMissionText> Data { get { return this.data; } }

	public MstMissionText this [int id] {
		get {
			// MstMissionData's text properties call this indexer on every read.
			MstMissionText rst = this.data.Find((a) => { return a.QuestMissionTextId == id; });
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
		this.data = new List<MstMissionText>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstMissionText(jsonData) );
		}
	}
}

}
