/*
 * Keeps effect time rows read from a JSON "data" array and looks them up by their DamageBombTime
 * value.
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
	public class MstObjevtEffectTimeCollection : JSONSerialize
	{
		/// <summary>
		/// The default row backs the data[0] fallback before any load.
		/// </summary>
		[SerializeField]
		List<MstObjevtEffectTime> data = new List<MstObjevtEffectTime>(){ new MstObjevtEffectTime()};
		public List<MstObjevtEffectTime> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstObjevtEffectTime this[int id]
		{
			get
			{
				// The key compared is DamageBombTime; the first match is returned, and a miss
				// gives data[0].
				var f
					= data.Find(a => (a.DamageBombTime == id));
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
			// Loading swaps in a new list built from the array, in element order.
			data = new List<MstObjevtEffectTime>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstObjevtEffectTime(jdata));
			}
		}
	}
}
