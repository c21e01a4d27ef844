/*
 * Holds mission rows from the JSON "data" array and returns every mission in a given
 * QuestMissionGroupId group.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace PelraVan{
	[System.Serializable]

	public class MstMissionCollection: JSONSerialize {

	[SerializeField]
	List<MstMissionData> data = new List<MstMissionData>(new MstMissionData[]{new MstMissionData()});

	public List<MstMissionData> Data { get { return this.data; } }

	public MstMissionData[] this [int groupId] {
		get {
				// A new array is built on each call. An unknown group gives an empty array, not
				// null, and the rows keep their list order.
				return data.Where(mission => mission.QuestMissionGroupId == groupId).ToArray();
		}

	}

	public override void LoadJson( SimpleJSON.JSONNode json ){
		SimpleJSON.JSONArray jsonDatas = json["data"].AsArray;
		this.data = new List<MstMissionData>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstMissionData(jsonData) );
		}
	}
}

}
