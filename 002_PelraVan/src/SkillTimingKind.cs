namespace PelraVan
{
	/// <summary>
	/// Twenty implicit members: None is 0, then SkillTimingManual 1 through SkillTimingLink 19.
	/// Adding a member before the end shifts every later value.
	/// </summary>
	public enum SkillTimingKind
	{
		None,
		SkillTimingManual,
		SkillTimingEnemySkill,
		SkillTimingTurn,
		SkillTimingEnemyTurn,
		SkillTimingSyncroBoost,
		SkillTimingUsual,
		SkillTimingBattle,
		SkillTimingAction,
		SkillTimingHitAttack,
		SkillTimingHitSkill,
		SkillTimingHit,
		SkillTimingHurtAttack,
		SkillTimingHurtSkill,
		SkillTimingHurt,
		SkillTimingTotter,
		SkillTimingTotterTeam,
		SkillTimingTumble,
		SkillTimingWeak,
		SkillTimingLink
	}
}
