/*
 * Request body listing quests of one QuestType, next to the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestGetListRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// QuestEffectsRequest and QuestStartRequest use the same enum.
        /// </summary>
        [SerializeField]
        protected QuestType questType;

        public QuestGetListRequest()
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
    }
}
