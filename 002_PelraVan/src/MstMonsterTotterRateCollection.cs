/*
 * Holds totter rate rows read from a JSON "data" array and finds one by StabilityValue.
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
	public class MstMonsterTotterRateCollection : JSONSerialize
	{
		/// <summary>
		/// Starts with one default row until LoadJson replaces the list.
		/// </summary>
		[SerializeField]
		List<MstMonsterTotterRate> data = new List<MstMonsterTotterRate>(){ new MstMonsterTotterRate()};
		public List<MstMonsterTotterRate> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstMonsterTotterRate this[int id]
		{
			get
			{
				// Unlike most tables here, a miss returns null rather than data[0], so callers
				// must handle null.
				var f
					= data.Find(a => (a.StabilityValue == id));
				if(f != null)
				{
					return f;
				}
				// 見つからなかった
				return  null;
			}
		}



		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			var jdatas = (json as SimpleJSON.JSONClass)["data"] as SimpleJSON.JSONArray;
			// Builds a new list with one row per JSON element, dropping the previous contents.
			data = new List<MstMonsterTotterRate>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstMonsterTotterRate(jdata));
			}
		}
	}
}
