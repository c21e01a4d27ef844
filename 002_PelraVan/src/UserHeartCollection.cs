/*
 * Holds hearts in a list; lookup by item id returns the first match or null.
 */
using System.Collections.Generic;

namespace PelraVan
{
	/// <summary>The player's hearts.</summary>
	public class UserHeartCollection
	{
		List<Heart> data = new List<Heart>();

		public List<Heart> Data { get { return data; } }

		public Heart GetHeartFromItemId(int itemId)
		{
			return data.Find(h => h.ItemId == itemId);
		}
	}
}
