/*
 * Picks which of a unit's ability skills may fire at a given battle timing. GetCandidateSkill runs
 * two filters in order. The first checks timing and, for action-timed skills, the unit's forecast
 * action. The second checks each skill's activation condition through a SkillConditionChecker that
 * the factory keeps for its lifetime. Each step builds a new list, so the unit's AbilityInfo array
 * is left untouched and results keep AbilityInfo order. Debug log lines are written for skills
 * that pass each step.
 */
using System;
using System.Collections.Generic;

namespace PelraVan.Battle.Skill
{
    public class CandidateSkillFactory
    {
        /// <summary>
        /// One checker instance is reused for every call and every skill checked by this factory.
        /// </summary>
        private SkillConditionChecker _conditionChecker = new SkillConditionChecker();

        /// <summary>
        /// Conditions are evaluated only for skills that already match the requested timing. A null
        /// unit, or one with no matching skills, gives an empty list, because the condition step
        /// then has nothing to loop over.
        /// </summary>
        public List<UserSkillInfo> GetCandidateSkill(UnitBase unit, SkillTimingKind timing)
        {
            var candidateSkills = GetCandidateSkillIfTiming(unit, timing);
            candidateSkills = GetCandidateSkillIfCondition(unit, candidateSkills);
            return candidateSkills;
        }

        // タイミングが一致しているスキルを取得する
        private List<UserSkillInfo> GetCandidateSkillIfTiming(UnitBase unit, SkillTimingKind timing)
        {
            var candidateSkills = new List<UserSkillInfo>();

            Action<UnitBase> action = unitBase =>
            {
                // The null guard sits inside the lambda, so a null unit returns an empty list
                // instead of failing on AbilityInfo.
                if (unitBase == null) { return; }

                foreach (var skill in unitBase.AbilityInfo)
                {
                    // スキルタイミングが対象タイミングと一致しなければ無視
                    if (skill.SkillData.TimingType != timing) { continue; }

                    // Action-timed skills also need an action match. ActionType.None accepts any
                    // forecast action; any other value must equal unit.ForecastAction. For
                    // example, a skill set to Rest is dropped unless the unit's forecast action is
                    // Rest.
                    if (skill.SkillData.TimingType == SkillTimingKind.SkillTimingAction)
                    {
	                	// アクション指定タイミングかつ指定行動が「なし」の場合は何でもマッチさせる
                        if (skill.SkillData.ActionType != ActionType.None && skill.SkillData.ActionType != unit.ForecastAction)
                        {
                            UnityEngine.Debug.Log("指定行動不一致");
                            continue;
                        }
                    }

                    UnityEngine.Debug.Log(string.Format("[スキルタイミング一致]" + Environment.NewLine
                        + "ユニット: {0}({1}) 技番号: {2}(ID:{3}) 指定タイミング: {4}",
                        unit.UnitController.UnitIndex,
                        skill.userMonster.Position,
                        skill.Number,
                        skill.skillData.SkillId,
                        timing.ToString()
                    ));

                    candidateSkills.Add(skill);
                    
                }
            };
            // The lambda is run once, on the given unit only.
            action(unit);
            
            return candidateSkills;
        }

        /// <summary>
        /// Keeps, in the incoming order, only the skills for which ConditionCheck returns true when
        /// called with false as its third argument.
        /// </summary>
        private List<UserSkillInfo> GetCandidateSkillIfCondition(UnitBase unit, List<UserSkillInfo> candidateSkills)
        {
            var resultSkills = new List<UserSkillInfo>();

            foreach (var skill in candidateSkills)
            {
                UnityEngine.Debug.Log(string.Format("[スキル発動チェック]" + Environment.NewLine
                                          + "ユニット: {0}({1}) 技番号: {2}",
                    unit.UnitController.UnitIndex,
                    skill.userMonster.Position,
                    skill.Number
                ));

                // スキルの発動条件をチェック
                if (!_conditionChecker.ConditionCheck(skill, unit, false)) { continue; }

                UnityEngine.Debug.Log(string.Format("[スキル発動条件通過]" + Environment.NewLine
                                          + "ユニット: {0}({1}) 技番号: {2}",
                    unit.UnitController.UnitIndex,
                    skill.userMonster.Position,
                    skill.Number
                ));

                resultSkills.Add(skill);
            }

            return resultSkills;
        }
    }
}
