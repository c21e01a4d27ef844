using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace PelraVan.Battle
{
	/// <summary>
	/// Carries out a unit's action: an attack on the target TargetManager picks among the living
	/// units of the other side, a guard, a charge, a rest or fear; then calls the end back.
	/// </summary>
	public class BattleAction
	{
		/// <summary>
		/// 0: the camera does not follow the battle's effects.
		/// </summary>
		public static int cameraMode = 0;

		public void ProcAction(UnitBase unit, ActionType type, System.Action end)
		{
			switch (type)
			{
			case ActionType.Attack:
				Attack(unit);
				break;
			case ActionType.Defence:
				unit.Guard();
				Debug.Log(string.Format("[Battle] {0} guards", unit.UnitIndex));
				break;
			case ActionType.Charge:
				unit.Charge();
				Debug.Log(string.Format("[Battle] {0} charges", unit.UnitIndex));
				break;
			case ActionType.Rest:
				unit.Rest();
				Debug.Log(string.Format("[Battle] {0} rests", unit.UnitIndex));
				break;
			case ActionType.Fear:
				unit.Fear(c => Debug.Log(string.Format("[Battle] {0} is afraid", c.UnitIndex)));
				break;
			default:
				Debug.Log(string.Format("[Battle] {0} does {1}", unit.UnitIndex, type));
				break;
			}
			end();
		}

		void Attack(UnitBase unit)
		{
			BattleUnitController units = StageController.Instance.BattleUnitController;
			List<UnitBase> candidates = unit.IsPlayer ? units.EnemyUnits.Values.Cast<UnitBase>().ToList() : units.PlayerUnits.Values.Cast<UnitBase>().ToList();
			UnitBase target = Singleton<BattleManager>.Instance.TargetManager.GetActionTarget(unit, ActionType.Attack, candidates);
			int damage = AttackDamageCalculator.GetDamage(unit, target);
			SuccessfulDecision successful = AttackDamageCalculator.isCritical ? SuccessfulDecision.Crytical : SuccessfulDecision.None;
			target.NowHP -= damage;
			Debug.Log(string.Format("[Battle] {0} attacks {1}: {2} damage{3}, HP {4}/{5}", unit.UnitIndex, target.UnitIndex, damage,
				AttackDamageCalculator.isCritical ? " (critical)" : "", target.NowHP, target.MaxHP));
			unit.Attack(target, damage, successful);
			RemoveDefeated(target);
		}

		/// <summary>
		/// A unit whose HP a hit brought to 0 leaves the stage.
		/// </summary>
		public static void RemoveDefeated(UnitBase target)
		{
			if (target.IsDead) {
				Debug.Log(string.Format("[Battle] {0} is defeated", target.UnitIndex));
				StageController.Instance.BattleUnitController.Remove(target);
			}
		}
	}
}
