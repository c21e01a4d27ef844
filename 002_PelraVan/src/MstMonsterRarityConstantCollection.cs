/*
 * Keeps rarity constant rows read from a JSON "data" array and finds one by its Rarity value.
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
	public class MstMonsterRarityConstantCollection : JSONSerialize
	{
		/// <summary>
		/// Holds one default row so that a lookup miss still has a first element to return before
		/// loading.
		/// </summary>
		[SerializeField]
		List<MstMonsterRarityConstantData> data = new List<MstMonsterRarityConstantData>(){ new MstMonsterRarityConstantData()};
		public List<MstMonsterRarityConstantData> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstMonsterRarityConstantData this[RarityKind id]
		{
			get
			{
				// The first row with the matching rarity wins; an unmatched rarity yields data[0]
				// instead of null.
				var f
					= data.Find(a => (a.Rarity == id));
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
			// Each element of the "data" array is cast to JSONClass and turned into a row,
			// replacing any earlier contents, the default row included.
			data = new List<MstMonsterRarityConstantData>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstMonsterRarityConstantData(jdata));
			}
		}
	}
}
