/*
 * Request body that restarts a quest run, chosen by questPlayId, next to the shared RequestParam
 * block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestRestartRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        [SerializeField]
        protected int questPlayId;

        public QuestRestartRequest()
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
    }
}
