namespace PelraVan
{
	/// <summary>
	/// Fourteen implicit members, None 0 through UnderRarity 13, with FirstClear at 1.
	/// </summary>
	public enum QuestMissionType
	{
		None,
		FirstClear,
		Turn,
		SkillCount,
		TumbleCount,
		WeakCount,
		ContinueCount,
		ComboCount,
		SkillLinkCount,
		RemainHP,
		SkillFinish,
		LastKill,
		OnlyAttribute,
		UnderRarity
	}
}
