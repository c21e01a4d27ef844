/*
 * Lets a tester pick one of seventeen preset status ailments for a battle unit and apply it on a
 * button press. Setup binds a DebugValueInt stepper to the unit's index, with a range one step
 * wider than the preset list at each end. OnValueChange wraps the stepper past either end, and
 * SetStatus records the unit id and preset index and shows the preset's name. OnClickButton then
 * looks the unit up in the stage's battle unit controller by that id and adds the chosen preset's
 * ailment to it. The preset list is static, so every instance shares the same entries.
 */
using PelraVan;
using PelraVan.Battle;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan
{
    public class DebugStatusSelect : MonoBehaviour
    {
        /// <summary>
        /// This equals the number of entries in _statusData, and the stepper wraps at this count.
        /// </summary>
        static int TypeMax = 17;
        /// <summary>
        /// Each entry pairs a display name with a preconfigured StatusAilment, and the list order
        /// is the order the stepper walks through.
        /// </summary>
        static List<DebugBattleStatusData> _statusData = new List<DebugBattleStatusData>
        {
            new DebugBattleStatusData("DOTDamage",
                new StatusAilment(StatusAilment.Type.DOTDamage,
                    StatusAilment.EffectType.Absolute, 800,StatusAilment.PeriodType.Turn, 5)),
            new DebugBattleStatusData("Burn",
                new StatusAilment(StatusAilment.Type.Burn,
                    StatusAilment.EffectType.Absolute, 800,StatusAilment.EffectType.Absolute, 800,StatusAilment.PeriodType.Turn, 5)),
            new DebugBattleStatusData("Poison",
                new StatusAilment(StatusAilment.Type.Poison,
                    StatusAilment.EffectType.Absolute, 800,StatusAilment.PeriodType.Turn, 5)),
            new DebugBattleStatusData("Gooey",
                new StatusAilment(StatusAilment.Type.Gooey,
                    StatusAilment.EffectType.Absolute, 0, StatusAilment.PeriodType.Turn, 5)),
            new DebugBattleStatusData("Paralysis",
                new StatusAilment(StatusAilment.Type.Paralysis,
                    StatusAilment.EffectType.Absolute, 0, StatusAilment.PeriodType.Turn, 2)),
            new DebugBattleStatusData("Seal",
                new StatusAilment(StatusAilment.Type.Seal,
                    StatusAilment.EffectType.Absolute, 0, StatusAilment.PeriodType.Turn, 2)),
            new DebugBattleStatusData("Recovery",
                new StatusAilment(StatusAilment.Type.Recovery,
                    StatusAilment.EffectType.Absolute, 100, StatusAilment.PeriodType.Turn, 5)),
            new DebugBattleStatusData("Sleep",
                new StatusAilment(StatusAilment.Type.Sleep,
                    StatusAilment.EffectType.Absolute, 0, StatusAilment.PeriodType.Turn, 5)),

            new DebugBattleStatusData("ATK+50%",
                new StatusAilment(StatusAilment.Type.ChangeATK,
                    StatusAilment.EffectType.Percent, 50,
                    AttributeKind.None, AttackType.None, RaceType.None, StatusAilment.PeriodType.Turn, 5, null)),
            new DebugBattleStatusData("DEF+50%",
                new StatusAilment(StatusAilment.Type.ChangeDEF,
                    StatusAilment.EffectType.Percent, 50,
                    AttributeKind.None, AttackType.None, RaceType.None, StatusAilment.PeriodType.Turn, 5, null)),
            new DebugBattleStatusData("SPD+50%",
                new StatusAilment(StatusAilment.Type.ChangeSPD,
                    StatusAilment.EffectType.Percent,50,
                    AttributeKind.None, AttackType.None, RaceType.None, StatusAilment.PeriodType.Turn, 5, null)),
            new DebugBattleStatusData("HitRate-50%",
                new StatusAilment(StatusAilment.Type.ChangeHitRate,
                    StatusAilment.EffectType.Percent, -50,
                    AttributeKind.None, AttackType.None, RaceType.None, StatusAilment.PeriodType.Turn, 5, null)),
            new DebugBattleStatusData("Damage+100%",
                new StatusAilment(StatusAilment.Type.ChangeAttackDamage,
                    StatusAilment.EffectType.Percent, 100,
                    AttributeKind.None, AttackType.None, RaceType.None, StatusAilment.PeriodType.Turn, 5, null)),
            new DebugBattleStatusData("GivenDamage-90%",
                new StatusAilment(StatusAilment.Type.ChangeGivenDamage,
                    StatusAilment.EffectType.Percent, -90,
                    AttributeKind.None, AttackType.None, RaceType.None, StatusAilment.PeriodType.Turn, 5, null)),
            new DebugBattleStatusData("ChangeActionNervous",
                new StatusAilment(StatusAilment.Type.ChangeAction,
                    StatusAilment.EffectType.None, -5, StatusAilment.EffectType.None, 50,
                    StatusAilment.PeriodType.Action, 99)),
            new DebugBattleStatusData("AllDamageEva",
                new StatusAilment(StatusAilment.Type.AllDamageEvasion,
                    StatusAilment.EffectType.None, -5, StatusAilment.PeriodType.Action, 99)),
            new DebugBattleStatusData("SKillDamageUp",
                new StatusAilment(StatusAilment.Type.ChangeSkillDamage,
                    StatusAilment.EffectType.Percent, 100,
                    AttributeKind.None, AttackType.None, RaceType.None, StatusAilment.PeriodType.Turn, 5, null)),
        };
        /// <summary>
        /// Setup configures this directly as this row's stepper.
        /// </summary>
        [SerializeField]
        DebugValueInt _valuePrefab;
        [SerializeField]
        UIButton _button;
        [SerializeField]
        UILabel _textLabel;

        /// <summary>
        /// These hold the latest selection that OnClickButton acts on.
        /// </summary>
        int unitId;
        int statusIndex;

        public void Setup(UnitBase u)
        {
            // The caption and the id both come from the unit index, so the id passed back to the
            // callback identifies the unit.
            _valuePrefab.Caption = u.UnitIndex.ToString();
            _valuePrefab.Id = (int)u.UnitIndex;
            _valuePrefab.Max = TypeMax;
            // Min -1 and Max TypeMax leave one step beyond each end of the list, so the stepper's
            // clamp still lets OnValueChange see the overrun and wrap it.
            _valuePrefab.Min = -1;
            _valuePrefab.Value = 0;
            _valuePrefab.OnValueChange = OnValueChange;
            SetStatus(_valuePrefab.Id, 0);
        }

        void OnValueChange(int id, int value)
        {
            // Wraparound works like this: stepping up from 16 reaches 17 and becomes 0, and
            // stepping down from 0 reaches -1 and becomes 16.
            if (value >= TypeMax)
            {
                value = 0;
            }
            else if (value < 0)
            {
                value = TypeMax - 1;
            }
            // The wrapped value is written back so the stepper's own counter and label continue
            // from it.
            _valuePrefab.Value = value;
            SetStatus(id, value);
        }

        void SetStatus(int id, int index)
        {
            unitId = id;
            statusIndex = index;
            var data = GetStatusData(statusIndex);
            // The label shows "null" when the index is past the list, because GetStatusData
            // returns null for any index of TypeMax or more.
            _textLabel.text = data != null ? data.StatusName : "null";
        }

        public void OnClickButton()
        {
            // Nothing happens if no unit with that index is currently registered in the battle.
            if (StageController.Instance.BattleUnitController.Units.ContainsKey((UnitIndex)unitId))
            {
                UnitBase unit = StageController.Instance.BattleUnitController.Units[(UnitIndex)unitId];
                Debug.Log(unitId + "状態異常を追加します");
                // The wrapping in OnValueChange keeps statusIndex within 0..16, so a preset is
                // found here.
                DebugBattleStatusData data = GetStatusData(statusIndex);
                unit.StatusAilmentController.Add(data.StatusAilment);
            }
        }

        DebugBattleStatusData GetStatusData(int index)
        {
            var length = _statusData.Count;
            // An index at or past the list's end returns null instead of throwing.
            if (index < length)
            {
                return _statusData[index];
            }
            return null;
        }
    }
}
