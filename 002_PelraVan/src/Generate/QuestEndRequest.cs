/*
 * Request body that ends a quest run: questPlayId picks the run, dropGems lists the collected
 * items, and battleStatus sends one UserBattleStatus.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestEndRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// Same int id the start responses return as QuestPlayId.
        /// </summary>
        [SerializeField]
        protected int questPlayId;
        /// <summary>
        /// An array of UserItemData; every entry reported for the run goes in this one field.
        /// </summary>
        [SerializeField]
        protected UserItemData[] dropGems;
        [SerializeField]
        protected UserBattleStatus battleStatus;

        public QuestEndRequest()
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
        public UserBattleStatus BattleStatus
        {
            get { return battleStatus; }
            set { battleStatus = value; }
        }
    }
}
