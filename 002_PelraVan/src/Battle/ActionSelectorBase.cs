namespace PelraVan.Battle
{
	/// <summary>
	/// Chooses a unit's next action: an action set ahead (SetForecastAction) first, else the
	/// action selected for the turn, else Attack.
	/// </summary>
	public class ActionSelectorBase
	{
		public ActionSelectorBase(UnitBase unit)
		{
			_unit = unit;
		}

		public ActionType Next()
		{
			ActionType next = _forecast != ActionType.None ? _forecast : _unit.SelectAction != ActionType.None ? _unit.SelectAction : ActionType.Attack;
			_forecast = ActionType.None;
			return next;
		}

		public void SetForecastAction(ActionType type)
		{
			_forecast = type;
		}

		readonly UnitBase _unit;
		ActionType _forecast;
	}
}
