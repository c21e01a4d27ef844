/*
 * Reply holding a single bool result for the continue call.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestContinueResponse : JSONSerialize
    {
        [SerializeField]
        protected bool result;

        public QuestContinueResponse()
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
