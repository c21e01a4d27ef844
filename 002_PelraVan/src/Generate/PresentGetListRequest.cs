/*
 * Request body for listing presents; it carries only the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentGetListRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;

        public PresentGetListRequest()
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
