/*
 * Bundles what a skill execution needs: the acting unit, the skill's UserSkillInfo and
 * MstSkillData, and a completion callback. The copy constructor carries over those four members
 * but not StatusAilmentList. toStatusAilmentData instead builds a fresh instance from a converted
 * skill info and attaches the given ailment types, leaving OnFinished unset.
 */
using UnityEngine;

namespace PelraVan.Battle.Skill
{
    public class ExecuteSkillParam
    {
        public ExecuteSkillParam(UnitBase unit, UserSkillInfo param)
        {
            unitBase  = unit;
            // param is always taken from the given info's skillData, so both members describe the
            // same skill.
            this.param = param.skillData;
            skillInfo = param;
        }

        public ExecuteSkillParam(ExecuteSkillParam scr)
        {
            unitBase = scr.unitBase;
            param = scr.param;
            skillInfo = scr.skillInfo;
            OnFinished = scr.OnFinished;
        }

        public UnitBase unitBase { get; private set; }
        public MstSkillData param { get; private set; }
        public UserSkillInfo skillInfo { get; private set; }
        public System.Action OnFinished { get; set; }

        /// <summary>
        /// SkillKind reads straight from param, so it needs param to be non-null.
        /// </summary>
        public SkillTypeKind SkillKind { get { return param.Type; } }
        public StatusAilment.Type[] StatusAilmentList { get; private set; }
        public ExecuteSkillParam toStatusAilmentData(params StatusAilment.Type[] type_list)
        {
            var skillInfo = this.skillInfo.toStatusAilmentData();
            return new ExecuteSkillParam(this.unitBase, skillInfo)
            {
                StatusAilmentList = type_list
            };
        }
    }

}
