/*
 * Reply holding the listed quests as a UserQuestBaseData array.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestGetListResponse : JSONSerialize
    {
        [SerializeField]
        protected UserQuestBaseData[] questBaseData;

        public QuestGetListResponse()
        {
            this.Init();
        }
        public UserQuestBaseData[] QuestBaseData
        {
            get { return questBaseData; }
            set { questBaseData = value; }
        }
    }
}
