/*
 * Keeps parameter lottery rows read from a JSON "data" array and finds one by Id.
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
	public class MstPassingSkillParamLotteryCollection : JSONSerialize
	{
		/// <summary>
		/// Holds a default row until a load replaces the list; a failed lookup returns it.
		/// </summary>
		[SerializeField]
		List<MstPassingSkillParamLottery> data = new List<MstPassingSkillParamLottery>(){ new MstPassingSkillParamLottery()};
		public List<MstPassingSkillParamLottery> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstPassingSkillParamLottery this[int id]
		{
			get
			{
				// The first row with the Id is returned; an unknown id falls back to data[0].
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
			// A new list replaces the old one, holding one row per element of the JSON array.
			data = new List<MstPassingSkillParamLottery>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstPassingSkillParamLottery(jdata));
			}
		}
	}
}
