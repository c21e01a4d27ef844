/*
 * Reply holding a single bool result for the retire call.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestRetireResponse : JSONSerialize
    {
        [SerializeField]
        protected bool result;

        public QuestRetireResponse()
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
