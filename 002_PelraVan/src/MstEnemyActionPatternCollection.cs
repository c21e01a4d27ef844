using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// マスターデータのコレクションクラス: the enemies' action patterns, a row per pattern turn.
	/// </summary>
	[System.Serializable]
	public class MstEnemyActionPatternCollection : JSONSerialize
	{
		[SerializeField]
		List<Generate.MstEnemyActionPattern> data = new List<Generate.MstEnemyActionPattern>();
		public List<Generate.MstEnemyActionPattern> Data { get { return data; } }

		/// <summary>
		/// The rows of the pattern, by their ActionTurn (none for an unknown id).
		/// </summary>
		public Generate.MstEnemyActionPattern[] this[int id] {
			get { return data.Where(a => a.EnemyActionPatternId == id).OrderBy(a => a.ActionTurn).ToArray(); }
		}

		/// <summary>
		/// Replaces the list with the rows of the "data" array.
		/// </summary>
		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			data = new List<Generate.MstEnemyActionPattern>();
			foreach (SimpleJSON.JSONNode jdata in json["data"].Childs)
			{
				var row = new Generate.MstEnemyActionPattern();
				row.LoadJson(jdata);
				data.Add(row);
			}
		}
	}
}
