/*
 * Reply holding a single bool result for the remove-all call.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentRemoveAllResponse : JSONSerialize
    {
        [SerializeField]
        protected bool result;

        public PresentRemoveAllResponse()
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
