/*
 * Keeps the monster fear master rows read from JSON and returns the row whose LevelMin equals the
 * given value, or the first row when none does.
 */
using System;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class MstMonsterFearCollection : JSONSerialize
	{
		[SerializeField]
		List<MstMonsterFearData> data = new List<MstMonsterFearData>(){new MstMonsterFearData()};
		public List<MstMonsterFearData> Data { get { return data; } }

		public MstMonsterFearData this[int id] {
			get {
				// The key must equal LevelMin exactly: with rows at LevelMin 1 and 10, asking for
				// 10 finds the second row but 5 returns data[0].
				var res = data.Find(a => {return a.LevelMin == id;});
				if (res != null) return res;
				return data[0];
			}
		}

		public override void LoadJson(JSONNode json)
		{
			var a = ((JSONClass)json)["data"] as JSONArray;
			data = new List<MstMonsterFearData>();
			foreach (JSONClass n in a) {
				data.Add(new MstMonsterFearData(n));
			}
		}
	}

	[Serializable]
	public class MstMonsterFearData : PelraVan.Generate.MstMonsterFearData
	{
		public MstMonsterFearData()
		{
		}
		public MstMonsterFearData(JSONNode json)
		{
			LoadJson(json);
		}
		public override void Init()
		{
		}
	}
}
