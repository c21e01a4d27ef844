using PelraVan.Generate;

namespace PelraVan
{
	/// <summary>
	/// The user's data as the game server sends it.
	/// </summary>
	public class UsrData
	{
		private static readonly UserPlayerData playerData = new UserPlayerData();
		public static UserPlayerData PlayerData { get { return playerData; } }

		private static readonly UserItemCollection itemCollection = new UserItemCollection();
		public static UserItemCollection ItemCollection { get { return itemCollection; } }
	}
}
