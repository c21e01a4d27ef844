using System.Collections.Generic;

namespace PelraVan
{
	/// <summary>The player's items.</summary>
	public class UserItemCollection
	{
		List<UserItemData> data = new List<UserItemData>();

		public List<UserItemData> Data { get { return data; } }

		/// <summary>Finds by ItemId; an item the player has none of reads as a count of 0.</summary>
		public UserItemData this[int itemId]
		{
			get { return data.Find(i => i.ItemId == itemId) ?? new UserItemData(itemId, 0); }
		}
	}
}
