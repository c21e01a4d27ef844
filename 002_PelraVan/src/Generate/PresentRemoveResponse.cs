/*
 * Reply holding a single bool result for removing one present.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentRemoveResponse : JSONSerialize
    {
        [SerializeField]
        protected bool result;

        public PresentRemoveResponse()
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
