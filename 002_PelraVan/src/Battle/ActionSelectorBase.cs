using System.Linq;
using UnityEngine;

namespace PelraVan.Battle
{
	/// <summary>
	/// Chooses a unit's next action: an action set ahead (SetForecastAction) first, else the
	/// action selected for the turn, else one drawn by weights: an enemy's action pattern
	/// (MstEnemyActionPattern) where its encounter names one, else the temperament's weights of
	/// its monsters (UserMonsterData.ActionAttack, ...); Attack where none is given.
	/// </summary>
	public class ActionSelectorBase
	{
		public ActionSelectorBase(UnitBase unit)
		{
			_unit = unit;
		}

		public ActionType Next()
		{
			ActionType next = _forecast != ActionType.None ? _forecast : _unit.SelectAction != ActionType.None ? _unit.SelectAction : Choose();
			_forecast = ActionType.None;
			return next;
		}

		public void SetForecastAction(ActionType type)
		{
			_forecast = type;
		}

		static readonly ActionType[] Actions = { ActionType.Attack, ActionType.Defence, ActionType.Rest, ActionType.Charge, ActionType.Fear };

		ActionType Choose()
		{
			var unit = _unit.Unit as DoubleUnit;
			if (unit != null && unit.Encount != null && unit.Encount.EnemyActionPatternId != 0) {
				return ByPattern(unit.Encount.EnemyActionPatternId);
			}
			return ByWeights(TemperamentWeights());
		}

		/// <summary>
		/// The pattern's row of this pattern turn (the last row up to it), counted from the battle's
		/// first turn and again from 1 after a reset row: a special or finisher action id makes the
		/// action SpecialAction, else its probabilities weigh the actions.
		/// </summary>
		ActionType ByPattern(int patternId)
		{
			int turn = Singleton<BattleManager>.Instance.ActionController.Turn;
			Generate.MstEnemyActionPattern row = MstData.EnemyActionPatternCollection[patternId].LastOrDefault(r => r.ActionTurn <= turn - _patternStart);
			if (row == null) {
				return ActionType.Attack;
			}
			if (row.IsResetTurn != 0) {
				_patternStart = turn;
			}
			if (row.EnemySpecialActionId != 0 || row.EnemyFinisherActionId != 0) {
				return ActionType.SpecialAction;
			}
			return ByWeights(new[] { row.AttackProbability, row.DefenceProbability, row.RestProbability, row.ChargeProbability, row.FearProbability });
		}

		/// <summary>
		/// Its monsters' weights for their temperaments, the turn's temperaments
		/// (ActionSelectTemperamentController) adding their action bonus: the match bonus once when
		/// both monsters have the same, else each one's single bonus. None without a weight row.
		/// </summary>
		int[] TemperamentWeights()
		{
			var weights = new int[Actions.Length];
			UserMonsterData[] monsters = new[] { _unit.Unit.Unit.TopMonster, _unit.Unit.Unit.BottomMonster }.Where(m => m != null && m.TemperamentData != null).ToArray();
			if (monsters.Length == 0) {
				return weights;
			}
			foreach (UserMonsterData m in monsters) {
				int[] w = { m.ActionAttack, m.ActionDefence, m.ActionRest, m.ActionCharge, m.ActionFear };
				for (int i = 0; i < w.Length; i++) {
					weights[i] += w[i];
				}
			}
			var temperament = _unit.ActionSelectTemperamentController;
			var top = TemperamentActionEffectDefinition.GetEffectDataNotRandom(temperament.TopNowKind);
			var bottom = _unit.Unit.Unit.BottomMonster != null ? TemperamentActionEffectDefinition.GetEffectDataNotRandom(temperament.BottomNowKind) : null;
			if (top != null && top == bottom) {
				AddBonus(weights, top.TargetAction, top.MatchBonusValue);
			} else {
				if (top != null) AddBonus(weights, top.TargetAction, top.SingleBonusValue);
				if (bottom != null) AddBonus(weights, bottom.TargetAction, bottom.SingleBonusValue);
			}
			return weights;
		}

		static void AddBonus(int[] weights, ActionType action, int bonus)
		{
			int i = System.Array.IndexOf(Actions, action);
			if (i >= 0) {
				weights[i] += bonus;
			}
		}

		/// <summary>
		/// One action drawn with the battle's random by the weights (none: Attack).
		/// </summary>
		static ActionType ByWeights(int[] weights)
		{
			int total = weights.Sum(w => Mathf.Max(0, w));
			if (total == 0) {
				return ActionType.Attack;
			}
			int r = Random.Range(0, total);
			for (int i = 0; i < weights.Length; i++) {
				r -= Mathf.Max(0, weights[i]);
				if (r < 0) {
					return Actions[i];
				}
			}
			return ActionType.Attack;
		}

		readonly UnitBase _unit;
		ActionType _forecast;
		int _patternStart;
	}
}
