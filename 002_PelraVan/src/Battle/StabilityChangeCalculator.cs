using System.Linq;

namespace PelraVan.Battle
{
	/// <summary>
	/// Balance change of a unit (negative: balance lost) by the stability formulas
	/// (MstStabilityPointFormulaData): each formula that applies to the hit takes ValueDirect plus
	/// ValueRate percent of the damage. Recovery and effects change it by the direct value.
	/// </summary>
	public static class StabilityChangeCalculator
	{
		public static int Cal(StabilityChangeType type, UnitBase self, UnitBase source, int damage, SuccessfulDecision successful, int directValue)
		{
			if (type != StabilityChangeType.AttackDamage && type != StabilityChangeType.SkillDamage) {
				return directValue;
			}
			return -MstData.StabilityPointFormulaCollection.Data
				.Where(f => Applies(f.FormulaType, type, self, source, successful))
				.Sum(f => f.ValueDirect + damage * f.ValueRate / 100);
		}

		static bool Applies(StabilityPointFormulaType formula, StabilityChangeType type, UnitBase self, UnitBase source, SuccessfulDecision successful)
		{
			switch (formula) {
			case StabilityPointFormulaType.PhysicalDamage: return type == StabilityChangeType.AttackDamage;
			case StabilityPointFormulaType.SkillDamage: return type == StabilityChangeType.SkillDamage;
			case StabilityPointFormulaType.AttackerCharge: return source != null && source.IsCharge;
			case StabilityPointFormulaType.CryticalDamage: return successful == SuccessfulDecision.Crytical;
			case StabilityPointFormulaType.DefenderTotter: return self.IsTotter;
			case StabilityPointFormulaType.DefenderSleep: return self.IsSleep;
			case StabilityPointFormulaType.DefenderCharge: return self.IsCharge;
			case StabilityPointFormulaType.DefenderGuard: return self.IsGuard;
			default: return false;
			}
		}
	}
}
