namespace PelraVan
{
	/// <summary>
	/// Thirty-six implicit members, None 0 through HeartSealScratch 35. Inserting a member mid-list
	/// shifts every later value, so stored numbers would map to other names; append new members
	/// instead.
	/// </summary>
	public enum OfferTargetType
	{
		None,
		TotalLogin,
		StoryPlay,
		StoryClear,
		ScoutPlay,
		ScoutClear,
		SpecialPlay,
		SpecialClear,
		TicketPlay,
		TicketClear,
		SpecificStoryClear,
		SpecificScoutClear,
		SpecificSpecialClear,
		SpecificTicketClear,
		HostPlay,
		HostClear,
		GuestPlay,
		GuestClear,
		MultiScoutPlay,
		MultiScoutClear,
		MultiSpecialPlay,
		MultiSpecialClear,
		MultiTicketPlay,
		MultiTicketClear,
		FirstMeetBonus,
		TotalQuestPlay,
		TotalQuestClear,
		MonsterRaise,
		MonsterEvolution,
		ExchageUse,
		PlatinumUse,
		Passing,
		PassingQuestPlay,
		PassingQuestClear,
		GuruguruScoutLevel,
		HeartSealScratch
	}
}
