/*
 * Holds one encounter row: stage, encounter wave and unit-slot ids, the unit type, the monster
 * names (one name, or a top and bottom pair), a boss flag, and any activity mode change rules. The
 * ID properties resolve names against the monster master on every read.
 */
using System;
using System.Linq;
using PelraVan.Battle;

namespace PelraVan.Data
{
    public class EncountData
    {
        public enum UnitType
        {
            None,
            Single,
            Unit
        }

        public EncountData(int id, int stageID, int encountID, int unitID, UnitType type, string monsterName, string topMonsterName, string bottomMonsterName, bool isBoss, System.Collections.Generic.IEnumerable<EnemyActivityModeChangeParam> activityModeChangeParams)
        {
            ID            = id;
            StageID       = stageID;
            EncountID     = encountID;
            UnitID        = unitID;
            Type          = type;
            MonsterName   = monsterName;
            TopMonsterName    = topMonsterName;
            BottomMonsterName    = bottomMonsterName;
            IsBoss        = isBoss;
            // A null rule list becomes an empty array, so callers can always enumerate it.
            ActivityModeChangeParams = activityModeChangeParams ?? new EnemyActivityModeChangeParam[0];
        }

        public int ID           { get; private set; }
        public int StageID      { get; private set; }
        public int EncountID    { get; private set; }
        public int UnitID       { get; private set; }
        public UnitType Type    { get; private set; }
        public string MonsterName  { get; private set; }
        public string TopMonsterName   { get; private set; }
        public string BottomMonsterName   { get; private set; }
        public bool IsBoss      { get; private set; }

        public System.Collections.Generic.IEnumerable<EnemyActivityModeChangeParam> ActivityModeChangeParams { get; private set; }

        /// <summary>
        /// Scans every monster in MstData.MstMonsterData on each read. It returns 0 when no monster
        /// has this name, for example an empty name. SingleOrDefault throws if two monsters share
        /// the name.
        /// </summary>
        public int MonsterID
        {
            get 
            {
                var monster = MstData.MstMonsterData.Data.Values.SingleOrDefault(a => a.Name == MonsterName);
                return monster != null ? monster.ID : 0;
            }
        }
        /// <summary>
        /// Resolves TopMonsterName the same way as MonsterID, including 0 when no monster matches.
        /// </summary>
        public int TopMonsterID
        {
            get 
            {
                var monster = MstData.MstMonsterData.Data.Values.SingleOrDefault(a => a.Name == TopMonsterName);
                return monster != null ? monster.ID : 0;
            }
        }
        /// <summary>
        /// Resolves BottomMonsterName the same way as MonsterID, including 0 when no monster
        /// matches.
        /// </summary>
        public int BottomMonsterID
        {
            get 
            {
                var monster = MstData.MstMonsterData.Data.Values.SingleOrDefault(a => a.Name == BottomMonsterName);
                return monster != null ? monster.ID : 0;
            }
        }
    }
}
