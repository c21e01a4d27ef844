/*
 * Holds offer rows read from a JSON "data" array and finds one by OfferId.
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
	public class MstOfferCollection : JSONSerialize
	{
		/// <summary>
		/// One default row is kept so that a failed lookup can still return data[0].
		/// </summary>
		[SerializeField]
		List<MstOfferData> data = new List<MstOfferData>(){ new MstOfferData()};
		public List<MstOfferData> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstOfferData this[int id]
		{
			get
			{
				// Returns the first row with the OfferId; an unknown id yields data[0].
				var f
					= data.Find(a => (a.OfferId == id));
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
			// The list is rebuilt from scratch, one row per element of the array.
			data = new List<MstOfferData>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstOfferData(jdata));
			}
		}
	}
}
