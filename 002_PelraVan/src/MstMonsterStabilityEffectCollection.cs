/*
 * Keeps stability effect rows read from a JSON "data" array and finds one by its StabilityValue.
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
	public class MstMonsterStabilityEffectCollection : JSONSerialize
	{
		/// <summary>
		/// This row gives the data[0] fallback something to return before the first load.
		/// </summary>
		[SerializeField]
		List<MstMonsterStabilityEffectData> data = new List<MstMonsterStabilityEffectData>(){ new MstMonsterStabilityEffectData()};
		public List<MstMonsterStabilityEffectData> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstMonsterStabilityEffectData this[int id]
		{
			get
			{
				// The int argument is compared with StabilityValue, not with a separate id; the
				// first match wins, and a miss falls back to data[0].
				var f
					= data.Find(a => (a.StabilityValue == id));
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
			// Each JSON element becomes one row in a new list that replaces the old one.
			data = new List<MstMonsterStabilityEffectData>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstMonsterStabilityEffectData(jdata));
			}
		}
	}
}
