/*
 * Keeps detail lottery rows read from a JSON "data" array and finds one by Id.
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
	public class MstPassingSkillDetailLotteryCollection : JSONSerialize
	{
		/// <summary>
		/// Starts with a default row, which the indexer returns for any id it cannot find until a
		/// load replaces it.
		/// </summary>
		[SerializeField]
		List<MstPassingSkillDetailLottery> data = new List<MstPassingSkillDetailLottery>(){ new MstPassingSkillDetailLottery()};
		public List<MstPassingSkillDetailLottery> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		public MstPassingSkillDetailLottery this[int id]
		{
			get
			{
				// The first row with the Id wins; with no match, data[0] is returned instead of
				// null.
				var f
					= data.Find(a => (a.Id == id));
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
			// Builds a fresh list with one row per element of "data", dropping earlier rows.
			data = new List<MstPassingSkillDetailLottery>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstPassingSkillDetailLottery(jdata));
			}
		}
	}
}
