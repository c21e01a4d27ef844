/*
 * Reply holding a single bool result for the present confirm call.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentConfirmResponse : JSONSerialize
    {
        [SerializeField]
        protected bool result;

        public PresentConfirmResponse()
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
