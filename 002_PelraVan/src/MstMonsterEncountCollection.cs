/*
 * Keeps the encounter master rows read from JSON and returns one by EncountId, handing back the
 * first row when no id matches.
 */
using System;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class MstMonsterEncountCollection : JSONSerialize
	{
		[SerializeField]
		List<MstMonsterEncountData> data = new List<MstMonsterEncountData>(){new MstMonsterEncountData()};
		public List<MstMonsterEncountData> Data { get { return data; } }

		public MstMonsterEncountData this[int id] {
			get {
				var res = data.Find(a => {return a.EncountId == id;});
				if (res != null) return res;
				// The fallback needs at least one row; before LoadJson the list holds a single
				// default row.
				return data[0];
			}
		}

		public override void LoadJson(JSONNode json)
		{
			var a = ((JSONClass)json)["data"] as JSONArray;
			data = new List<MstMonsterEncountData>();
			foreach (JSONClass n in a) {
				data.Add(new MstMonsterEncountData(n));
			}
		}
	}
}
