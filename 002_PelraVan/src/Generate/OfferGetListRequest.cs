/*
 * Request body for fetching offers; it carries nothing but the shared RequestParam block with the
 * app version, resource version and OS type.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class OfferGetListRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;

        public OfferGetListRequest()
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
