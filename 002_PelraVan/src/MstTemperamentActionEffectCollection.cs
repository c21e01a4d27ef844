/*
 * Temperament action effect table: LoadJson rebuilds a list of generated rows from the "data"
 * array, and callers read it through Data. It starts empty, so the list stays empty with no file.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// マスターデータのコレクションクラス: the temperament action effects.
	/// </summary>
	[System.Serializable]
	public class MstTemperamentActionEffectCollection : JSONSerialize
	{
		[SerializeField]
		List<Generate.MstTemperamentActionEffectData> data = new List<Generate.MstTemperamentActionEffectData>();
		public List<Generate.MstTemperamentActionEffectData> Data { get { return data; } }

		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			// A new list replaces the old one, so loading again drops earlier rows instead of
			// adding to them.
			data = new List<Generate.MstTemperamentActionEffectData>();
			foreach (SimpleJSON.JSONNode jdata in json["data"].Childs)
			{
				var row = new Generate.MstTemperamentActionEffectData();
				row.LoadJson(jdata);
				data.Add(row);
			}
		}
	}
}
