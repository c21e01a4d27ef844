using System.Linq;
using PelraVan.Battle;

namespace PelraVan
{
	/// <summary>
	/// The actions a player unit picks from in its action window, with their names and sprites.
	/// </summary>
	public static class SelectActionDefinition
	{
		/// <summary>Attack, defence, rest and charge; a skill too when the unit has one.</summary>
		public static ActionType[] GetActionList(UnitBase unit)
		{
			var list = new[] { ActionType.Attack, ActionType.Defence, ActionType.Rest, ActionType.Charge }.ToList();
			if (unit.SkillInfo != null && unit.SkillInfo.Length > 0) list.Add(ActionType.Skill);
			return list.ToArray();
		}

		/// <summary>Leaves out what the unit cannot do now: a second rest in a row, a skill while sealed.</summary>
		public static ActionType[] ExtractionActionList(UnitBase unit, ActionType[] actionList)
		{
			return actionList.Where(a => (a != ActionType.Rest || unit.IsRestReady) && (a != ActionType.Skill || !unit.IsSeal)).ToArray();
		}

		public static string GetActionName(ActionType type)
		{
			switch (type) {
			case ActionType.Attack: return MstData.Text[TextID.BA_F_attack];
			case ActionType.Defence: return MstData.Text[TextID.BA_defend];
			case ActionType.Rest: return MstData.Text[TextID.BA_rest];
			case ActionType.Charge: return MstData.Text[TextID.BA_charge];
			case ActionType.Fear: return MstData.Text[TextID.BA_terror];
			case ActionType.Skill: return MstData.Text[TextID.BA_S_skill];
			default: return string.Empty;
			}
		}

		/// <summary>The atlas names each action's sprite after the action.</summary>
		public static string GetActionSpriteName(ActionType type)
		{
			return type == ActionType.None ? string.Empty : type.ToString();
		}
	}
}
