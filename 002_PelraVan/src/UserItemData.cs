/*
 * Serializable item id and held count behind plain properties.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>An item the player holds and how many.</summary>
	[Serializable]
	public class UserItemData : JSONSerialize
	{
		[SerializeField]
		protected int itemId;
		[SerializeField]
		protected int itemNum;

		public UserItemData()
		{
			Init();
		}

		/// <summary>
		/// Skips Init; UserItemCollection's indexer calls it with a count of 0 for an item not
		/// held.
		/// </summary>
		public UserItemData(int itemId, int num)
		{
			this.itemId = itemId;
			this.itemNum = num;
		}

		public int ItemId {
			get{ return itemId; }
			set{ itemId = value; }
		}

		public int ItemNum {
			get{ return itemNum; }
			set{ itemNum = value; }
		}
	}
}
