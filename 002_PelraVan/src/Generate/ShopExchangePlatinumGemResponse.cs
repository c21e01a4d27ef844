/*
 * Reply to the exchange: granted entries as UserPresentItemData, plus the platinumGem and
 * platinumGemTotal ints.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class ShopExchangePlatinumGemResponse : JSONSerialize
    {
        [SerializeField]
        protected UserPresentItemData[] itemData;
        /// <summary>
        /// Paired with platinumGemTotal in the same way the shop replies pair crystal with
        /// crystalTotal.
        /// </summary>
        [SerializeField]
        protected int platinumGem;
        [SerializeField]
        protected int platinumGemTotal;

        public ShopExchangePlatinumGemResponse()
        {
            this.Init();
        }
        public UserPresentItemData[] ItemData
        {
            get { return itemData; }
            set { itemData = value; }
        }
        public int PlatinumGem
        {
            get { return platinumGem; }
            set { platinumGem = value; }
        }
        public int PlatinumGemTotal
        {
            get { return platinumGemTotal; }
            set { platinumGemTotal = value; }
        }
    }
}
