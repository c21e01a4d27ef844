using System.Linq;
using PelraVan.Battle;

namespace PelraVan.GUI.Dialog
{
	public static class ActionWindowUtility
	{
		/// <summary>
		/// One dot per skill: usable unless the unit is sealed or the skill still cools down.
		/// </summary>
		public static ActionSkillIndicator.Param CreateSkillIndicatorParam(UnitBase unit, UserSkillInfo[] skillInfo)
		{
			if (skillInfo == null) return null;
			return new ActionSkillIndicator.Param(skillInfo.Select(skill =>
				unit.IsSeal || unit.GetCoolTime(skill.SkillData.SkillId) > 0 ? ActionSkillIndicatorDot.ShowType.Unusable : ActionSkillIndicatorDot.ShowType.Usable).ToArray());
		}
	}
}
