/*
 * Reply to a quest start: the questPlayId for the run and its UserQuestEncountData array, the same
 * fields as MultiStartResponse.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestStartResponse : JSONSerialize
    {
        [SerializeField]
        protected int questPlayId;
        [SerializeField]
        protected UserQuestEncountData[] questEncountData;

        public QuestStartResponse()
        {
            this.Init();
        }
        public int QuestPlayId
        {
            get { return questPlayId; }
            set { questPlayId = value; }
        }
        public UserQuestEncountData[] QuestEncountData
        {
            get { return questEncountData; }
            set { questEncountData = value; }
        }
    }
}
