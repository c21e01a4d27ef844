/*
 * Reply holding the available products as a ShopPlatinumGemProduct array under productList.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class ShopGetPlatinumGemProductListResponse : JSONSerialize
    {
        [SerializeField]
        protected ShopPlatinumGemProduct[] productList;

        public ShopGetPlatinumGemProductListResponse()
        {
            this.Init();
        }
        public ShopPlatinumGemProduct[] ProductList
        {
            get { return productList; }
            set { productList = value; }
        }
    }
}
