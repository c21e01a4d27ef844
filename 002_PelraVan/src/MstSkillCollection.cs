/*
 * Skill master table: LoadJson rebuilds a list of rows from the "data" array, and an indexer looks
 * rows up by SkillId.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
[System.Serializable]
public class MstSkillCollection: JSONSerialize {

	[SerializeField]
	List<MstSkillData> data = new List<MstSkillData>(new MstSkillData[]{new MstSkillData()});

	public List<MstSkillData> Data { get { return this.data; } }

	/// <summary>
	/// Finds by SkillId and returns the first row when none matches.
	/// </summary>
	public MstSkillData this [int id] {
		get {
			MstSkillData rst = this.data.Find((a) => { return a.SkillId == id; });
			if(rst!=null){
				return rst;
			}else{
				// With no match the first row answers; after loading an empty array the list is
				// empty and this throws ArgumentOutOfRangeException.
				return this.data[0];
			}
		}

	}

	public override void LoadJson( SimpleJSON.JSONNode json ){
		SimpleJSON.JSONArray jsonDatas = json["data"].AsArray;
		this.data = new List<MstSkillData>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstSkillData(jsonData) );
		}
	}
}

}
