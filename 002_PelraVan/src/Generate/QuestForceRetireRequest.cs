/*
 * Request body that force-retires a quest, chosen by playingSingleQuestId, next to the shared
 * RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestForceRetireRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// Named differently from the questPlayId field that QuestRetireRequest sends.
        /// </summary>
        [SerializeField]
        protected int playingSingleQuestId;

        public QuestForceRetireRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public int PlayingSingleQuestId
        {
            get { return playingSingleQuestId; }
            set { playingSingleQuestId = value; }
        }
    }
}
