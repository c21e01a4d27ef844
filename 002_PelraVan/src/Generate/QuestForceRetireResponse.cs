/*
 * Reply holding a single bool result for the force retire call.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestForceRetireResponse : JSONSerialize
    {
        [SerializeField]
        protected bool result;

        public QuestForceRetireResponse()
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
