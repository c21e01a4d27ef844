/*
 * Builds BattleActionListShowData from ActionSelectMenuData, either for one unit or for several
 * units at once. Both paths take the menu's player unit and get its actions from
 * SelectActionDefinition.GetActionList. They then pass that list, with the unit, through
 * ExtractionActionList and start with no action selected. The same three callbacks go to every
 * entry, so a callback can tell entries apart only by the BattleActionList it receives.
 */
using System.Collections.Generic;
using PelraVan.GUI.Dialog;
using System;
using System.Linq;

namespace PelraVan.ActionSelect
{
    //--------------------------------------------------------------
    /// <summary>
    /// 行動選択ウインドウ用ユーティリティ
    /// SingleTargetMenu, MultipleTargetMenu 両方で使う処理。バトルのモードに依存しない処理。
    /// </summary>
    public static class BattleActionListUtility
    {
        //--------------------------------------------------------------
        /// <summary>
        /// 指定したユニットの行動選択ダイアログに必要な表示データを取得する。
        /// </summary>
        /// <param name="selectMenuData">行動選択メニュー用のデータ</param>
        /// <param name="timeLimitOverFunc">制限時間が過ぎた時のコールバック</param>
        public static BattleActionListShowData GetShowData(ActionSelectMenuData selectMenuData, Action<BattleActionList, ActionType> onClickAction
            , Action<BattleActionList> onBackButton, Action<BattleActionList> timeLimitOverFunc)
        {
            // selectMenuData is dereferenced without a check, so it must not be null here, unlike
            // the elements of the array passed to GetShowDataList.
            var unit = selectMenuData.PlayerUnit;

            // 現在何も選択していないので None
            var selectAction = ActionType.None;
            var actionTypeList = SelectActionDefinition.GetActionList(unit);
            // ExtractionActionList gets the full list from GetActionList together with the unit,
            // and its result replaces that list as the one that is shown.
            actionTypeList = SelectActionDefinition.ExtractionActionList(unit, actionTypeList);

            return new BattleActionListShowData(unit, selectAction, actionTypeList, onClickAction, onBackButton, timeLimitOverFunc);
        }

        //--------------------------------------------------------------
        /// <summary>
        /// 指定した複数ユニットの行動選択ダイアログに必要な表示データを取得する。
        /// </summary>
        /// <param name="selectMenuData">行動選択メニュー用のデータ</param>
        /// <param name="timeLimitOverFunc">制限時間が過ぎた時のコールバック</param>
        public static BattleActionListShowData[] GetShowDataList(ActionSelectMenuData[] selectMenuData, Action<BattleActionList, ActionType> onClickAction
            , Action<BattleActionList> onBackButton, Action<BattleActionList> timeLimitOverFunc)
        {
            var showDataList = new List<BattleActionListShowData>();
            foreach (var data in selectMenuData)
            {
                // Null entries are skipped, so the result can be shorter than selectMenuData and
                // its indexes need not match the input's. For example, three slots with a null
                // middle one give two entries.
                if (data == null)
                {
                    continue;
                }

                var unit = data.PlayerUnit;

                // 現在何も選択していないので None
                var selectAction = ActionType.None;
                var actionTypeList = SelectActionDefinition.GetActionList(unit);
                actionTypeList = SelectActionDefinition.ExtractionActionList(unit, actionTypeList);

                showDataList.Add(new BattleActionListShowData(unit, selectAction, actionTypeList, onClickAction, onBackButton, timeLimitOverFunc));
            }

            // An empty or all-null input yields an empty array rather than null, while a null
            // array itself throws in the foreach above.
            return showDataList.ToArray();
        }
    }
}
