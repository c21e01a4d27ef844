/*
 * Shows a battle unit's stats on a debug plate. Setup stores the unit, sets the title and fills
 * each label with the base stat followed by its signed adjustment. The adjustment is the effective
 * value minus the base: ATK comes from the local GetATK, while DEF and SPD come from
 * AttackDamageCalculator. HP shows the base MaxHP alone.
 */
using PelraVan.Battle;
using System.Linq;
using UnityEngine;

namespace PelraVan
{
    public class DebugUnitStetusPlate : MonoBehaviour
    {
        [SerializeField]
        private UILabel _title;
        [SerializeField]
        private UILabel _hp;
        [SerializeField]
        private UILabel _atk;
        [SerializeField]
        private UILabel _def;
        [SerializeField]
        private UILabel _spd;

        private bool _initEnd;
        private UnitBase _unit;

        public void Setup(string title, UnitBase unit)
        {
            _unit = unit;
            _initEnd = true;
            _title.text = title;
            UnitParamNow(unit);
        }

        // 変更なしのステータス
        private void UnitParam(UnitBase unit)
        {
            if (null == unit)
            {
                return;
            }
            SetText(unit.Unit.MaxHP, unit.Unit.ATK, unit.Unit.DEF, unit.Unit.SPD);
        }

        // 現在値込みのステータス
        private void UnitParamNow(UnitBase unit)
        {
            if (null == unit)
            {
                return;
            }

            int hp = unit.Unit.MaxHP;
            int atk = unit.Unit.ATK;
            int def = unit.Unit.DEF;
            int spd = unit.Unit.SPD;

            // 補正値を取り出す
            int atkAdjustment = GetATK(unit) - atk;
            int defAdjustment = AttackDamageCalculator.GetDEF(unit) - def;
            int spdAdjustment = AttackDamageCalculator.GetSPD(unit) - spd;

            // 補正表記
            string atkKigou = atkAdjustment < 0 ? "-" : "+";
            // A zero or positive adjustment gets "+", so an unmodified stat reads like "A100+0".
            string defKigou = defAdjustment < 0 ? "-" : "+";
            string spdKigou = spdAdjustment < 0 ? "-" : "+";

            // plateに表示
            _hp.text = "H" + hp.ToString();
            // With ATK 100 and an effective value of 150 this reads "A100+50"; with an effective
            // 80 it reads "A100-20", taking the sign from atkKigou and the magnitude from Abs.
            _atk.text = "A" + atk.ToString() + atkKigou + System.Math.Abs(atkAdjustment);
            _def.text = "D" + def.ToString() + defKigou + System.Math.Abs(defAdjustment);
            _spd.text = "S" + spd.ToString() + spdKigou + System.Math.Abs(spdAdjustment);
        }

        // plateに表示
        private void SetText(int hp, int atk, int def, int spd)
        {
            // This is an alternative layout with full stat names that shows base values and no
            // adjustments.
            _hp.text = "MaxHP : " + hp.ToString();
            _atk.text = "ATK   : " + atk.ToString();
            _def.text = "DEF   : " + def.ToString();
            _spd.text = "SPD   : " + spd.ToString();
        }

        //ステータスを計算
        static int GetATK(UnitBase source)
        {
            // Both ChangeATK and Burn ailments feed into the attack value.
            var start = source.StatusAilmentController.GetStatusAilments(
                 StatusAilment.Type.ChangeATK,
                 StatusAilment.Type.Burn);

            var percent = start.Where((a) =>
                                  a.Param.EffectType == StatusAilment.EffectType.Percent)
                               .Sum((a) => a.Param.Value);

            var absolute = start.Where((a) =>
                                  a.Param.EffectType == StatusAilment.EffectType.Absolute)
                               .Sum((a) => a.Param.Value);

            // Percent values are summed and applied to base ATK with integer division, and then
            // the absolute values are added. For example, ATK 75 with +50% and -30 absolute gives
            // 75*150/100 = 112 (truncated), minus 30, which is 82.
            var attack = source.Unit.ATK * (100 + percent) / 100 + absolute;

            // A negative result is floored at 0.
            return Mathf.Max(attack, 0);
        }
    }
}
