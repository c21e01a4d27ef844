/*
 * Keeps the monster level master rows read from JSON and returns the row for an exact level, with
 * the first row as fallback. It also formats a row's stats as text.
 */
using System;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class MstMonsterLevelCollection : JSONSerialize
	{
		[SerializeField]
		List<MstMonsterLevelData> data = new List<MstMonsterLevelData>(){new MstMonsterLevelData()};
		public List<MstMonsterLevelData> Data { get { return data; } }

		public MstMonsterLevelData this[int level] {
			get {
				var res = data.Find(a => {return a.Level == level;});
				if (res != null) return res;
				// A level with no row, such as one past the table's end, gets data[0], not the
				// nearest level.
				return data[0];
			}
		}

		public override void LoadJson(JSONNode json)
		{
			var a = ((JSONClass)json)["data"] as JSONArray;
			data = new List<MstMonsterLevelData>();
			foreach (JSONClass n in a) {
				data.Add(new MstMonsterLevelData(n));
			}
		}
	}

	public class MstMonsterLevelData : PelraVan.Generate.MstMonsterLevelData
	{
		public MstMonsterLevelData()
		{
		}
		public MstMonsterLevelData(JSONNode json)
		{
			LoadJson(json);
		}

		public override void Init()
		{
		}

		public override string ToString()
		{
			// A row with Level 3, Exp 120, Atk 15, Def 9 and Spd 7 prints as "Lv:3 Exp:120 Atk:15
			// Def:9 Spd:7".
			return string.Format("Lv:{0} Exp:{1} Atk:{2} Def:{3} Spd:{4}",
			                   Level, Exp, Atk, Def, Spd);
		}
	}
}
