/*
 * Request body for buying stamina, carrying only the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class ShopBuyStaminaRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;

        public ShopBuyStaminaRequest()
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
