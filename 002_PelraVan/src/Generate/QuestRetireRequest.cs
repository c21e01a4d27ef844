/*
 * Request body that retires a quest run, chosen by questPlayId, with a hasDefeated flag sent
 * alongside the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestRetireRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        [SerializeField]
        protected int questPlayId;
        /// <summary>
        /// A bool sent next to the run id; this class does nothing else with it.
        /// </summary>
        [SerializeField]
        protected bool hasDefeated;

        public QuestRetireRequest()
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
        public bool HasDefeated
        {
            get { return hasDefeated; }
            set { hasDefeated = value; }
        }
    }
}
