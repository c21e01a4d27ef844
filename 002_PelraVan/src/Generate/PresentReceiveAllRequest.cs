/*
 * Request body for the receive-all call, carrying only the shared RequestParam block and no
 * message id.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentReceiveAllRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;

        public PresentReceiveAllRequest()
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
