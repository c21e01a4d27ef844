/*
 * Request body that exchanges for one product, chosen by productId, next to the shared
 * RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class ShopExchangePlatinumGemRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// An int id, the kind listed by the platinum gem product list call.
        /// </summary>
        [SerializeField]
        protected int productId;

        public ShopExchangePlatinumGemRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public int ProductId
        {
            get { return productId; }
            set { productId = value; }
        }
    }
}
