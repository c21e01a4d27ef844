namespace PelraVan
{
	/// <summary>
	/// StandardDamage = 1 through DemeritDamage = 29, so zero, the default, names none. Same-named
	/// members of SkillEffectRegistDownType differ; for example, Poison is 15 here and 12 there.
	/// </summary>
	public enum SkillEffectType
	{
		StandardDamage = 1,
		FixedDamage,
		DOTDamage,
		ParameterVariability,
		Recovery,
		SkillGage,
		SkillDamageChange,
		DamageChange,
		HurtDamageChange,
		ActionChange,
		Burn,
		Gooey,
		Sleep,
		Paralysis,
		Poison,
		Seal,
		RecoveryChange,
		SpecialAttackUp,
		RegistUp,
		RegistDown,
		Division,
		UnderGround,
		CombinationDamage,
		Fear,
		StabilityChange,
		AllDamageEvasion,
		HurtSkillDamageChange,
		HurtAllDamageChange,
		DemeritDamage
	}
}
