/*
 * Stability point formula table: a list of generated rows that LoadJson rebuilds from the "data"
 * array, read through Data. It starts empty and has no lookup by id.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// マスターデータのコレクションクラス: the stability point formulas.
	/// </summary>
	[System.Serializable]
	public class MstStabilityPointFormulaCollection : JSONSerialize
	{
		[SerializeField]
		List<Generate.MstStabilityPointFormulaData> data = new List<Generate.MstStabilityPointFormulaData>();
		public List<Generate.MstStabilityPointFormulaData> Data { get { return data; } }

		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			// A new list replaces the old one, so rows do not pile up over repeated loads.
			data = new List<Generate.MstStabilityPointFormulaData>();
			foreach (SimpleJSON.JSONNode jdata in json["data"].Childs)
			{
				var row = new Generate.MstStabilityPointFormulaData();
				row.LoadJson(jdata);
				data.Add(row);
			}
		}
	}
}
