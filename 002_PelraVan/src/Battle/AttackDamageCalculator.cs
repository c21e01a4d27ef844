using System.Linq;
using UnityEngine;

namespace PelraVan.Battle
{
	/// <summary>
	/// Damage of an attack: compatibility of the attribute pair (MstMonsterAttributesEffectCollection,
	/// percent, 100 = neutral), ATK and DEF changed by the units' ailments, and critical hits.
	/// </summary>
	public static class AttackDamageCalculator
	{
		/// <summary>
		/// Whether the last attack computed by GetDamage was critical.
		/// </summary>
		public static bool isCritical { get; private set; }

		public static int GetCompatibility(UnitBase source, UnitBase target)
		{
			return GetCompatibility(source.Unit.AttackAttribute.Kind, target.Unit.DefenceAttribute.Kind);
		}

		public static int GetCompatibility(AttributeKind attack, AttributeKind defence)
		{
			return MstData.MonsterAttributesEffectCollection[attack, defence];
		}

		/// <summary>
		/// (ATK - DEF / 2), at least 1, times the compatibility percent; a critical hit
		/// (CriticalRate percent) adds half.
		/// </summary>
		public static int GetDamage(UnitBase source, UnitBase target)
		{
			int damage = Mathf.Max(1, GetATK(source) - GetDEF(target) / 2) * GetCompatibility(source, target) / 100;
			isCritical = Random.Range(0, 100) < source.Unit.CriticalRate;
			return isCritical ? damage * 3 / 2 : damage;
		}

		public static int GetATK(UnitBase unit)
		{
			return Change(unit, unit.Unit.ATK, StatusAilment.Type.ChangeATK, StatusAilment.Type.Burn);
		}

		public static int GetDEF(UnitBase unit)
		{
			return Change(unit, unit.Unit.DEF, StatusAilment.Type.ChangeDEF);
		}

		public static int GetSPD(UnitBase unit)
		{
			return Change(unit, unit.Unit.SPD, StatusAilment.Type.ChangeSPD);
		}

		/// <summary>
		/// The percent changes apply first, then the absolute ones; never below 0.
		/// </summary>
		static int Change(UnitBase unit, int value, params StatusAilment.Type[] types)
		{
			var ailments = unit.StatusAilmentController.GetStatusAilments(types);
			int percent = ailments.Where(a => a.Param.EffectType == StatusAilment.EffectType.Percent).Sum(a => a.Param.Value);
			int absolute = ailments.Where(a => a.Param.EffectType == StatusAilment.EffectType.Absolute).Sum(a => a.Param.Value);
			return Mathf.Max(value * (100 + percent) / 100 + absolute, 0);
		}
	}
}
