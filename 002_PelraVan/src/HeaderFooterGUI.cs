namespace PelraVan
{
	/// <summary>The menu's header and footer; the footer's badge counts the pending friend requests.</summary>
	public class HeaderFooterGUI
	{
		public HeaderManager HeaderManager = new HeaderManager();

		public int FriendBadge { get; private set; }

		public void UpdateBadge()
		{
			FriendBadge = UsrData.PlayerData.FrinedPendingNum;
		}
	}
}
