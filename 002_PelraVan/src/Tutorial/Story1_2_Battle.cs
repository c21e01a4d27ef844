namespace PelraVan.Tutorial
{
	/// <summary>The tutorial's battle of story 1-2.</summary>
	public static class Story1_2_Battle
	{
		/// <summary>The units the battle was fought with become the player's team.</summary>
		public static void TutorialTeamSetting()
		{
			UsrData.TeamData = UsrData.BattlePlayData.Units;
		}
	}
}
