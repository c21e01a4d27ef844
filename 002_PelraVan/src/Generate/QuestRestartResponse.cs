/*
 * Reply holding a single bool result for the restart call.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestRestartResponse : JSONSerialize
    {
        [SerializeField]
        protected bool result;

        public QuestRestartResponse()
        {
            this.Init();
        }
        public bool Result
        {
            get { return result; }
            set { result = value; }
        }
    }
}
