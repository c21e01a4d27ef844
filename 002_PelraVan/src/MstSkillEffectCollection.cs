/*
 * Skill effect master table: a private list with a SkillEffectId indexer, which starts with one
 * default row, so a lookup made before loading returns that row.
 */
using UnityEngine;
using System.Collections.Generic;
using PelraVan.Generate;

namespace PelraVan{
[System.Serializable]
public class MstSkillEffectCollection: JSONSerialize {

	[SerializeField]
	List<MstSkillEffectData> data = new List<MstSkillEffectData>(new MstSkillEffectData[]{new MstSkillEffectData()});

	/// <summary>
	/// Finds by SkillEffectId and returns the first row when none matches.
	/// </summary>
	public MstSkillEffectData this [int id] {
		get {
			MstSkillEffectData rst = this.data.Find((a) => { return a.SkillEffectId == id; });
			// After LoadJson of an empty "data" array the list is empty, so an id with no match
			// throws on data[0].
			return rst != null ? rst : this.data[0];
		}
	}

	public override void LoadJson( SimpleJSON.JSONNode json ){
		this.data = new List<MstSkillEffectData>();
		foreach( SimpleJSON.JSONClass jsonData in json["data"].AsArray ) {
			MstSkillEffectData row = new MstSkillEffectData();
			row.LoadJson( jsonData );
			this.data.Add( row );
		}
	}
}

}
