/*
 * Holds regist rows read from a JSON "data" array; one id can own several rows, and the indexer
 * returns all of them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace PelraVan
{
	/// <summary>
	/// マスターデータのコレクションクラス.
	/// </summary>
	[System.Serializable]
	public class MstMonsterRegistCollection : JSONSerialize
	{
		[SerializeField]
		List<MstMonsterRegistData> data = new List<MstMonsterRegistData>(){ new MstMonsterRegistData()};
		public List<MstMonsterRegistData> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstMonsterRegistData[] this[int id]
		{
			get
			{
				// Collects every row with the id, in list order, into a new array; a miss gives an
				// empty array rather than a fallback row.
				var f
					= data.Where(r => r.RegistId == id).ToArray();
				return f;//無い場合は Empty
			}
		}



		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			var jdatas = (json as SimpleJSON.JSONClass)["data"] as SimpleJSON.JSONArray;
			// Loading swaps in a fresh list with one row per array element, so earlier rows do not
			// survive.
			data = new List<MstMonsterRegistData>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstMonsterRegistData(jdata));
			}
		}
	}
}
