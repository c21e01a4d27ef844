/*
 * Request body for the supporter list, carrying only the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestGetSupporterRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;

        public QuestGetSupporterRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
    }
}
