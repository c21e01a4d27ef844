namespace PelraVan.Battle
{
	/// <summary>
	/// A state on a unit (sleep, paralysis, seal, cool time, guard, charge, ...) with its effect
	/// values and the period left, counted in turns or in actions.
	/// </summary>
	public class StatusAilment
	{
		public enum Type
		{
			Sleep,
			Paralysis,
			Seal,
			SpecialCT,
			Totter,
			Tumble,
			ActionCharge,
			ActionGuard,
			DOTDamage,
			Burn,
			Poison,
			Gooey,
			Recovery,
			ChangeATK,
			ChangeDEF,
			ChangeSPD,
			ChangeHitRate,
			ChangeAttackDamage,
			ChangeGivenDamage,
			ChangeSkillDamage,
			ChangeAction,
			AllDamageEvasion,
		}

		public enum PeriodType
		{
			Turn,
			Action,
		}

		public enum EffectType
		{
			None,
			Absolute,
			Percent,
		}

		/// <summary>
		/// What the ailment does: its type and up to two effect values (Value2 of SpecialCT is the
		/// skill's SkillId).
		/// </summary>
		public class AilmentParam
		{
			public Type Type { get; set; }
			public EffectType EffectType { get; set; }
			public int Value { get; set; }
			public EffectType EffectType2 { get; set; }
			public int Value2 { get; set; }
			public AttributeKind Attribute { get; set; }
			public AttackType AttackType { get; set; }
			public RaceType Race { get; set; }
		}

		/// <summary>
		/// How long it lasts: Value turns or actions left.
		/// </summary>
		public class PeriodParam
		{
			public PeriodType Type { get; set; }
			public int Value { get; set; }
		}

		public StatusAilment(Type type, PeriodType periodType, int period)
			: this(type, EffectType.None, 0, EffectType.None, 0, periodType, period)
		{
		}

		public StatusAilment(Type type, EffectType effectType, int value, PeriodType periodType, int period)
			: this(type, effectType, value, EffectType.None, 0, periodType, period)
		{
		}

		/// <summary>
		/// A change that holds for the given attribute, attack type and race (None: for all), given
		/// by source (null: by none).
		/// </summary>
		public StatusAilment(Type type, EffectType effectType, int value, AttributeKind attribute, AttackType attackType, RaceType race, PeriodType periodType, int period, UnitBase source)
			: this(type, effectType, value, EffectType.None, 0, periodType, period)
		{
			Param.Attribute = attribute;
			Param.AttackType = attackType;
			Param.Race = race;
			Source = source;
		}

		public StatusAilment(Type type, EffectType effectType, int value, EffectType effectType2, int value2, PeriodType periodType, int period)
		{
			Param = new AilmentParam { Type = type, EffectType = effectType, Value = value, EffectType2 = effectType2, Value2 = value2 };
			Period = new PeriodParam { Type = periodType, Value = period };
		}

		public AilmentParam Param { get; private set; }
		public PeriodParam Period { get; private set; }
		public UnitBase Source { get; private set; }
	}
}
