/*
 * Stores raise rows read from the JSON "data" array and looks them up by RaiseId.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// マスターデータのコレクションクラス.
	/// </summary>
	[System.Serializable]
	public class MstMonsterRaiseCollection : JSONSerialize
	{
		/// <summary>
		/// The single default row backs the fallback of the indexer until LoadJson replaces the
		/// list.
		/// </summary>
		[SerializeField]
		List<MstMonsterRaiseData> data = new List<MstMonsterRaiseData>(){ new MstMonsterRaiseData()};
		public List<MstMonsterRaiseData> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstMonsterRaiseData this[int id]
		{
			get
			{
				// Find returns the first row with the id; an unknown id falls back to data[0].
				var f
					= data.Find(a => (a.RaiseId == id));
				if(f != null)
				{
					return f;
				}
				// 見つからなかった
				return  this.data[0];
			}
		}



		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			var jdatas = (json as SimpleJSON.JSONClass)["data"] as SimpleJSON.JSONArray;
			// The list is replaced rather than appended to, so the default row is dropped and
			// every array element becomes one row, in order.
			data = new List<MstMonsterRaiseData>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstMonsterRaiseData(jdata));
			}
		}
	}
}
