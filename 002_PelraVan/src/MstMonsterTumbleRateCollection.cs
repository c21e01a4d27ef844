/*
 * Keeps tumble rate rows read from a JSON "data" array and finds one by StabilityValue.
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
	public class MstMonsterTumbleRateCollection : JSONSerialize
	{
		/// <summary>
		/// Holds a default row until a JSON load replaces the list.
		/// </summary>
		[SerializeField]
		List<MstMonsterTumbleRate> data = new List<MstMonsterTumbleRate>(){ new MstMonsterTumbleRate()};
		public List<MstMonsterTumbleRate> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstMonsterTumbleRate this[int id]
		{
			get
			{
				// The first row with that StabilityValue is returned; with no match the result is
				// null, not a fallback row.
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
			// Loading discards the old list and rebuilds it from the array, in order.
			data = new List<MstMonsterTumbleRate>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstMonsterTumbleRate(jdata));
			}
		}
	}
}
