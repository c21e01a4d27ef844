/*
 * Stores stability rows read from a JSON "data" array, keyed by a pair of top and bottom sizes.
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
	public class MstMonsterStabilityCollection : JSONSerialize
	{
		/// <summary>
		/// Starts with one default row, which the indexer returns for any pair it cannot find.
		/// </summary>
		[SerializeField]
		List<MstMonsterStabilityData> data = new List<MstMonsterStabilityData>(){ new MstMonsterStabilityData()};
		public List<MstMonsterStabilityData> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="top">上のサイズ</param>
		/// <param name="bottom">下のサイズ</param>
		public MstMonsterStabilityData this[SizeKind top, SizeKind bottom]
		{
			get
			{
				// The key is ordered: (top, bottom) matches only rows with exactly that TopSize
				// and BottomSize, so swapping the two arguments looks up a different row.
				var f
					= data.Find(a => (a.TopSize == top && a.BottomSize == bottom));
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
			// Replaces the list with rows built from the array's elements, in order.
			data = new List<MstMonsterStabilityData>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstMonsterStabilityData(jdata));
			}
		}
	}
}
