/*
 * Reply to quest end, holding one UserQuestResultData under questResult.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestEndResponse : JSONSerialize
    {
        [SerializeField]
        protected UserQuestResultData questResult;

        public QuestEndResponse()
        {
            this.Init();
        }
        public UserQuestResultData QuestResult
        {
            get { return questResult; }
            set { questResult = value; }
        }
    }
}
