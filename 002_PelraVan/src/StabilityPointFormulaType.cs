namespace PelraVan
{
	/// <summary>
	/// Nine implicit members: None is 0, then PhysicalDamage 1 through DefenderGuard 8.
	/// </summary>
	public enum StabilityPointFormulaType
	{
		None,
		PhysicalDamage,
		AttackerCharge,
		SkillDamage,
		CryticalDamage,
		DefenderTotter,
		DefenderSleep,
		DefenderCharge,
		DefenderGuard
	}
}
