/*
 * Holds first-name lottery rows read from a JSON "data" array and finds one by Id.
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
	public class MstPassingSkillFirstNameLotteryCollection : JSONSerialize
	{
		/// <summary>
		/// The default row gives the data[0] fallback something to return before the first load.
		/// </summary>
		[SerializeField]
		List<MstPassingSkillFirstNameLottery> data = new List<MstPassingSkillFirstNameLottery>(){ new MstPassingSkillFirstNameLottery()};
		public List<MstPassingSkillFirstNameLottery> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstPassingSkillFirstNameLottery this[int id]
		{
			get
			{
				// Returns the first row whose Id matches; with no match it returns data[0].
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
			// The whole list is replaced by rows built from the array elements, kept in array
			// order.
			data = new List<MstPassingSkillFirstNameLottery>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstPassingSkillFirstNameLottery(jdata));
			}
		}
	}
}
