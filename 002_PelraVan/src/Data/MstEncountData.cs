/*
 * Builds the encounter master. LoadJson first wraps each "EnemyActivityModeChangeList" row in a
 * private record tagged with stage, encounter and unit ids. It then reads "EncounterList" rows
 * into EncountData keyed by ID. Only rows with an empty MonsterID cell get mode change rules,
 * matched on all three ids. Text labels pass through small switches that fall back to a default.
 * GetEncountData filters the loaded rows by stage and wave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;
using PelraVan.Battle;
using UnityEngine;

namespace PelraVan.Data
{
    public class MstEncountData : BaseMstData<EncountData>
    {
        public MstEncountData() {}

        /// <summary>
        /// The filter is deferred and runs against Data each time it is enumerated. waveID is
        /// compared with EncountID.
        /// </summary>
        public IEnumerable<EncountData> GetEncountData(int stageID, int waveID)
        {
            return Data.Values.Where(a => a.StageID == stageID && a.EncountID == waveID);
        }

        /// <summary>
        /// Pairs one mode change rule with the stage, encounter and unit ids that LoadJson uses to
        /// match it to an encounter row.
        /// </summary>
        private class EnemyActivityModeChangeData
        {
            public EnemyActivityModeChangeData(int stageID, int EncountID, int UnitID, EnemyActivityModeChangeParam param)
            {
                StageID = stageID; this.EncountID = EncountID; this.UnitID = UnitID; Param = param;
            }
             
            public int StageID { get; private set; }
            public int EncountID { get; private set; }
            public int UnitID { get; private set; }
            public EnemyActivityModeChangeParam Param { get; private set; }
        }
        
        public override void LoadJson(JSONNode json)
        {
            var encountList = json["EncounterList"].Childs;
            // The result is a lazy Select, so the rule rows are parsed again every time it is
            // enumerated. The filtered sequence stored in each EncountData is also lazy, so each
            // enumeration yields newly built parameter objects.
            var modeChangeDataList = CreateEnemyActivityModeChangeData(json);
            foreach (var enncount in encountList)
            {
                var id          = enncount["ID"].AsInt;
                var stageID     = enncount["StageID"].AsInt;
                var encountID   = enncount["EncounterID"].AsInt;
                var unitID      = enncount["UnitID"].AsInt;
                var type        = GetUnitType(enncount["UnitType"].Value);
                // The MonsterID, TopMonsterID and BottomMonsterID cells are kept as name strings.
                // EncountData resolves them to ids later.
                var monsterName = enncount["MonsterID"].Value;
                var topMonsterName  = enncount["TopMonsterID"].Value;

                var bottomMonsterName  = enncount["BottomMonsterID"].Value;

                // Any nonzero Boss value marks a boss.
                var isBoss      = enncount["Boss"].AsInt == 0 ? false : true;

                System.Collections.Generic.IEnumerable<EnemyActivityModeChangeParam> modeChangeParams = null;
                // A named single monster gets null here, which EncountData turns into an empty
                // list. Example: stage 1, encounter 2, unit 3 with an empty name collects every
                // rule row tagged 1, 2, 3.
                if (string.IsNullOrEmpty(monsterName))
                {
                    modeChangeParams = modeChangeDataList
                       .Where(a => a.StageID == stageID && a.EncountID == encountID && a.UnitID == unitID)
                       .Select(a => a.Param);
                }
                var encountData = new EncountData(id, stageID, encountID, unitID, type, monsterName, topMonsterName, bottomMonsterName, isBoss, modeChangeParams);

                // A duplicate ID throws ArgumentException.
                Data.Add(id, encountData);
            }
        }

        private IEnumerable<EnemyActivityModeChangeData> CreateEnemyActivityModeChangeData(JSONNode json)
        {
            var modeChangeRows = json["EnemyActivityModeChangeList"].Childs;
            return modeChangeRows
                .Select(a =>
                {
                    var param = new EnemyActivityModeChangeParam(
                        a["Priority"].AsInt,
                        GetActivityModeChangeCondition(a["Change"].Value),
                        a["Value"].AsInt,
                        GetActivityMode(a["ActivityMode"].Value)
                        );
                    return new EnemyActivityModeChangeData(a["StageID"].AsInt, a["EncounterID"].AsInt, a["UnitID"].AsInt, param);
                });
        }

        /// <summary>
        /// Only one condition label maps to HP. Any other text gives None.
        /// </summary>
        private ActivityModeChangeCondition GetActivityModeChangeCondition(string strCondition)
        {
            switch (strCondition)
            {
                case "HP判定":
                    return ActivityModeChangeCondition.HP;
            }
            return ActivityModeChangeCondition.None;
        }
        
        /// <summary>
        /// Two labels map to Single and Unit. Anything else gives None.
        /// </summary>
        private EncountData.UnitType GetUnitType(string strUnitType)
        {
            switch (strUnitType)
            {
                case "単体":
                    return EncountData.UnitType.Single;

                case "ユニット":
                    return EncountData.UnitType.Unit;
            }
            return EncountData.UnitType.None;
        }

        /// <summary>
        /// Two labels map to Top and Bottom. Any other text, including an empty cell, gives
        /// Cooperation.
        /// </summary>
        private ActivityMode GetActivityMode(string strActivityMode)
        {
            switch (strActivityMode)
            {
                case "上":
                    return ActivityMode.Top;
                case "下":
                    return ActivityMode.Bottom;
                default:
                    return ActivityMode.Cooperation;
            }
        }
    }
}
