namespace PelraVan.GUI.Quest
{
	/// <summary>
	/// What the player picked on the quest screens: solo or multi play (host or client), the invite
	/// type, and the room key with its on/off setting, kept in the local settings between visits.
	/// </summary>
	public static class QuestSelectingData
	{
		public static MultiMode SelectMultiMode;
		public static MultiInviteType SelectInviteType;
		public static bool IsMultiKey;
		public static string MultiKey;

		public static void Reset()
		{
			SelectMultiMode = MultiMode.None;
			SelectInviteType = MultiInviteType.None;
			IsMultiKey = UsrData.LocalSettings.IsMultiKey;
			MultiKey = UsrData.LocalSettings.MultiKey;
		}
	}
}
