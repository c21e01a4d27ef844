/*
 * Carries what a multiplayer start returns: a questPlayId and a UserQuestEncountData array, the
 * same two fields QuestStartResponse has for single play.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class MultiStartResponse : JSONSerialize
    {
        [SerializeField]
        protected int questPlayId;
        [SerializeField]
        protected UserQuestEncountData[] questEncountData;

        /// <summary>
        /// Calls the Init inherited from JSONSerialize on construction, as the other request and
        /// response types do.
        /// </summary>
        public MultiStartResponse()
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
