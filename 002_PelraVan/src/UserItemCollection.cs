using System.Collections.Generic;

namespace PelraVan
{
	/// <summary>
	/// The items the user holds; an item not held reads as none of it.
	/// </summary>
	public class UserItemCollection
	{
		private readonly List<UserItemData> data = new List<UserItemData>();

		public List<UserItemData> Data { get { return data; } }

		public UserItemData this[int itemId] {
			get {
				return data.Find(a => a.ItemId == itemId) ?? new UserItemData(itemId, 0);
			}
		}
	}
}
