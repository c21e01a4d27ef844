namespace PelraVan
{
	/// <summary>
	/// Twenty-one members, None 0 to HurtAllDamageUp 20. Shared names differ from SkillEffectType's
	/// values; for example, Burn is 8 here and 11 there.
	/// </summary>
	public enum SkillEffectRegistDownType
	{
		None,
		AttackDown,
		DefenceDown,
		SpeedDown,
		AccuracyDown,
		SkillDamageDown,
		DamageDown,
		HurtDamageUp,
		Burn,
		Gooey,
		Sleep,
		Paralysis,
		Poison,
		Seal,
		RecoveryDown,
		Fear,
		EvasionDown,
		SkillAccuracyDown,
		SkillEvasionDown,
		HurtSkillDamageUp,
		HurtAllDamageUp
	}
}
