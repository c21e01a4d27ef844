namespace PelraVan.Battle.Skill
{
	/// <summary>
	/// Whether a skill may fire now: never while the unit is sealed or the skill cools down;
	/// otherwise by the skill's condition (MstSkillData.ConditionType), which a manual use skips.
	/// </summary>
	public class SkillConditionChecker
	{
		public bool ConditionCheck(UserSkillInfo skill, UnitBase unit, bool manual)
		{
			if (unit.IsSeal || unit.GetCoolTime(skill.SkillData.SkillId) > 0) {
				return false;
			}
			if (manual) {
				return true;
			}
			MstSkillData data = skill.SkillData;
			switch (data.ConditionType) {
			case SkillConditionType.Random: return UnityEngine.Random.Range(0, 100) < data.ConditionRate;
			case SkillConditionType.SkillTurn: return data.GaugeValue > 0 && Singleton<BattleManager>.Instance.ActionController.Turn % data.GaugeValue == 0;
			case SkillConditionType.LeaderUnit: return unit.IsLeader;
			case SkillConditionType.IsTotter: return unit.IsTotter;
			case SkillConditionType.IsKizuna: return Singleton<BattleManager>.Instance.TiesLinkManager.isTiesLink;
			default: return false;
			}
		}
	}
}
