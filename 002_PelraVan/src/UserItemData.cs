namespace PelraVan
{
	/// <summary>
	/// An item the user holds and how many.
	/// </summary>
	public class UserItemData
	{
		public int ItemId { get; private set; }
		public int ItemNum { get; private set; }

		public UserItemData(int itemId, int itemNum)
		{
			ItemId = itemId;
			ItemNum = itemNum;
		}
	}
}
