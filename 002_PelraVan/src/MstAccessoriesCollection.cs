/*
 * Wraps a list of MstAccessoriesData rows loaded from a JSON "data" array. The list starts with
 * one default row so the indexer's fallback has something to return. LoadJson replaces the list
 * with the parsed rows. The indexer returns the first row whose AccessoriesId matches, or the
 * first row in the list when none does.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan {
	[System.Serializable]
	public class MstAccessoriesCollection : JSONSerialize 
	{
		[SerializeField]
		List<MstAccessoriesData> data = new List<MstAccessoriesData> { new MstAccessoriesData() };

		/// <summary>
		/// データ配列
		/// </summary>
		public List<MstAccessoriesData> Data
		{
			get
			{
				// Returns the live list itself, so callers that add or remove rows change this
				// collection.
				return	this.data;
			}
		}
		
		/// <summary>
		/// データ指定取得
		/// </summary>
		public MstAccessoriesData this[int id]
		{
			get
			{
				// Find returns the first match, so duplicate ids resolve to the earlier row. For
				// example, asking for an id absent from rows 3 and 7 falls through to data[0],
				// which throws ArgumentOutOfRangeException if LoadJson left the list empty.
				MstAccessoriesData find = this.data.Find( (a) => a.AccessoriesId == id );
				if( find != null )
				{
					return find;
				}
				return this.data[0];
			}
		}

		/// <summary>
		/// JSONNodeからデータに移す
		/// </summary>
		public override void LoadJson( SimpleJSON.JSONNode json )
		{
			// If json is not a JSONClass, or "data" is not an array, the cast yields null and the
			// indexing or the foreach throws.
			SimpleJSON.JSONArray array = ( json as SimpleJSON.JSONClass )[ "data" ] as SimpleJSON.JSONArray;
			this.data = new List<MstAccessoriesData>();
			// The foreach casts each element to JSONClass, so an element of any other node type
			// throws InvalidCastException and stops the load partway.
			foreach( SimpleJSON.JSONClass item in array )
			{
				this.data.Add( new MstAccessoriesData( item ) );
			}

		}
	}

}
