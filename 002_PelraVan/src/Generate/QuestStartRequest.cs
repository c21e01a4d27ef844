/*
 * Request body that starts a quest: questType and questId pick the quest, supporterId and
 * supporterFriendStatus describe the helper, and monsters lists the party as int ids. Its reply
 * shape is QuestStartResponse, whose QuestPlayId is the int the continue, restart, retire and end
 * requests send back.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestStartRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        [SerializeField]
        protected QuestType questType;
        [SerializeField]
        protected int questId;
        /// <summary>
        /// Read together with supporterFriendStatus; both describe the same supporter.
        /// </summary>
        [SerializeField]
        protected int supporterId;
        [SerializeField]
        protected FriendStatus supporterFriendStatus;
        /// <summary>
        /// Order and length come from the caller; the class keeps the array reference it is given.
        /// </summary>
        [SerializeField]
        protected int[] monsters;

        public QuestStartRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public QuestType QuestType
        {
            get { return questType; }
            set { questType = value; }
        }
        public int QuestId
        {
            get { return questId; }
            set { questId = value; }
        }
        public int SupporterId
        {
            get { return supporterId; }
            set { supporterId = value; }
        }
        public FriendStatus SupporterFriendStatus
        {
            get { return supporterFriendStatus; }
            set { supporterFriendStatus = value; }
        }
        public int[] Monsters
        {
            get { return monsters; }
            set { monsters = value; }
        }
    }
}
