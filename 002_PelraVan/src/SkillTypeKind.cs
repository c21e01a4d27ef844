namespace PelraVan
{
	/// <summary>
	/// Nine implicit members, None 0 through StatusAilmentShow 8.
	/// </summary>
	public enum SkillTypeKind
	{
		None,
		ManualSkill,
		AutoSkill,
		LeaderSkill,
		LinkSkill,
		EnemySkill,
		EnemySkill_Meiryu,
		CoopSkill,
		StatusAilmentShow
	}
}
