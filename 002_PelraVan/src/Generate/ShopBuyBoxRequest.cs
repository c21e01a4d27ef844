/*
 * Request body for buying a box, carrying only the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class ShopBuyBoxRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;

        public ShopBuyBoxRequest()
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
