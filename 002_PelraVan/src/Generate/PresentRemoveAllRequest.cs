/*
 * Request body for the remove-all call, carrying only the shared RequestParam block and no message
 * id.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentRemoveAllRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;

        public PresentRemoveAllRequest()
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
