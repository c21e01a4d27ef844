/*
 * Carries what one unit's battle action list needs: the unit, the action chosen so far, the
 * actions to offer, and three callbacks for picking an action, pressing back and running out of
 * time. The unit, chosen action and action list are set once through the constructor. The
 * callbacks have public setters, so a caller can replace them after construction.
 * GetShowWindowType reads the unit's status flags to choose which form of the window to show.
 */
using System;
using PelraVan.Battle;
using PelraVan.GUI.Dialog;

namespace PelraVan.ActionSelect
{
    //--------------------------------------------------------------
    /// <summary>
    /// BattleActionList に指定する値
    /// </summary>
    public class BattleActionListShowData
    {
        public BattleActionListShowData(UnitBase unit, ActionType selectActinon, ActionType[] actionTypeList,
            Action<BattleActionList, ActionType> onClickAction, Action<BattleActionList> onBackButton, Action<BattleActionList> timeLimitOverFunc)
        {
            Unit = unit;
            SelectActinon = selectActinon;
            ActionTypeList = actionTypeList;
            OnClickAction = onClickAction;
            OnClickBackButton = onBackButton;
            TimeLimitOverFunc = timeLimitOverFunc;
        }

        public UnitBase Unit { get; private set; }

        public UnitIndex UnitIndex
        {
            // Reads through Unit on every access, so it throws a NullReferenceException if the
            // instance was built with a null unit.
            get { return Unit.UnitIndex; }
        }

        public ActionType SelectActinon { get; private set; }

        public ActionType[] ActionTypeList { get; private set; }

        public Action<BattleActionList, ActionType> OnClickAction { get; set; }

        public Action<BattleActionList> OnClickBackButton { get; set; }

        public Action<BattleActionList> TimeLimitOverFunc { get; set; }

        //--------------------------------------------------------------
        /// <summary>
        /// ユニットの状態から表示に使うウインドウの表示を取得する
        /// </summary>
        public ActionWindowShowType GetShowWindowType()
        {
            // The checks run in a fixed order, so a unit that is both tumbled and asleep gets
            // Tumble. BeforeSelect is returned only when none of the three flags is set.
            if (Unit.IsTumble)
            {
                return ActionWindowShowType.Tumble;
            }

            if (Unit.IsParalysis)
            {
                return ActionWindowShowType.Paralysis;
            }

            if (Unit.IsSleep)
            {
                return ActionWindowShowType.Sleep;
            }

            return ActionWindowShowType.BeforeSelect;
        }
    }
}
