/*
 * Older end-of-quest body with separate supporter, monster, battle log and mission fields. Its
 * BattleStatus property is backed by the first element of missionStatus, not by a field of its
 * own.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestEndRequestOld : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        [SerializeField]
        protected int questPlayId;
        [SerializeField]
        protected UserItemData[] dropGems;
        [SerializeField]
        protected int supporterId;
        /// <summary>
        /// supporterId is a single int, while supporterUnit and monsters are int arrays.
        /// </summary>
        [SerializeField]
        protected int[] supporterUnit;
        [SerializeField]
        protected int[] monsters;
        /// <summary>
        /// No property exposes battleLog, so outside code fills it through serialization or a
        /// derived class.
        /// </summary>
        [SerializeField]
        protected UserBattleLog[] battleLog;
        /// <summary>
        /// Starts as a one-element array holding a new UserMissionStatus, so BattleStatus can read
        /// or write index 0 right after construction.
        /// </summary>
        [SerializeField]
        protected UserMissionStatus[] missionStatus = new UserMissionStatus[] { new UserMissionStatus() };

        public QuestEndRequestOld()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public int QuestPlayId
        {
            get { return questPlayId; }
            set { questPlayId = value; }
        }
        public UserItemData[] DropGems
        {
            get { return dropGems; }
            set { dropGems = value; }
        }
        public int SupporterId
        {
            get { return supporterId; }
            set { supporterId = value; }
        }
        public int[] SupporterUnit
        {
            get { return supporterUnit; }
            set { supporterUnit = value; }
        }
        public int[] Monsters
        {
            get { return monsters; }
            set { monsters = value; }
        }
        /// <summary>
        /// Wraps missionStatus[0], with the type UserMissionStatus despite the name. If
        /// missionStatus is later replaced by an empty array, both accessors throw
        /// IndexOutOfRangeException; if it is replaced by null, they throw NullReferenceException.
        /// </summary>
        public UserMissionStatus BattleStatus
        {
            get { return missionStatus[0]; }
            set { missionStatus[0] = value; }
        }
    }
}
