/*
 * Request body for the platinum gem product list, carrying only the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class ShopGetPlatinumGemProductListRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;

        public ShopGetPlatinumGemProductListRequest()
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
