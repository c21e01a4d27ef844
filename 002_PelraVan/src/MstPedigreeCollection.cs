/*
 * Stores pedigree rows read from a JSON "data" array, keyed by the pair of pedigree number and
 * rarity.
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
	public class MstPedigreeCollection : JSONSerialize
	{
		/// <summary>
		/// Starts with one default row until LoadJson replaces the list.
		/// </summary>
		[SerializeField]
		List<MstPedigreeData> data = new List<MstPedigreeData>(){ new MstPedigreeData()};
		public List<MstPedigreeData> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="pedigree">血統</param>
		/// <param name="rarity">レアリティ</param>
		public MstPedigreeData this[int pedigree, RarityKind rarity]
		{
			get
			{
				// Both the pedigree and the rarity must match; if no row has that pair, the result
				// is null rather than data[0].
				var f
					= data.Find(a => (a.Pedigree == pedigree && a.Rarity == rarity));
				if(f != null)
				{
					return f;
				}
				// 見つからなかった
				return  null;
			}
		}



		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			var jdatas = (json as SimpleJSON.JSONClass)["data"] as SimpleJSON.JSONArray;
			// The list is rebuilt from the array, one row per element, discarding any previous
			// rows.
			data = new List<MstPedigreeData>();
			foreach(SimpleJSON.JSONClass jdata in jdatas)
			{
				data.Add(new MstPedigreeData(jdata));
			}
		}
	}
}
