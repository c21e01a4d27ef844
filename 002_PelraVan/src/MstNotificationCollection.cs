/*
 * Keeps notification rows, loaded either through Unity's JsonUtility or through SimpleJSON, and
 * finds one by NoticeId.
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
	public class MstNotificationCollection : JSONSerialize
	{
		/// <summary>
		/// Holds one default row until one of the two load methods replaces the list.
		/// </summary>
		[SerializeField]
		List<MstNotificationData> data = new List<MstNotificationData>(){ new MstNotificationData()};
		public List<MstNotificationData> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="id">キー</param>
		public MstNotificationData this[int id]
		{
			get
			{
				// A missing NoticeId returns null, so callers must check the result.
				var f
					= data.Find(a => (a.NoticeId == id));
				if(f != null)
				{
					return f;
				}
				// 見つからなかった
				return  null;
			}
		}


		// JsonUtility使用版
		public void Load(string jsonSource)
		{
			try
			{
				// Parses into a temporary collection and takes its list, so the current data
				// changes only after parsing succeeds.
				var work = JsonUtility.FromJson<MstNotificationCollection>(jsonSource);
				this.data = work.data;
			}
			catch
			{
				// On any exception the warning is logged and the existing data stays as it was.
				Debug.LogWarning("## MstNotificationCollection: JSON parse error");
			}
		}

		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			// The SimpleJSON path rebuilds the list from the "data" array, one row per element.
			var jdatas = (json as SimpleJSON.JSONClass)["data"] as SimpleJSON.JSONArray;
			data = new List<MstNotificationData>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstNotificationData(jdata));
			}
		}
	}
}
