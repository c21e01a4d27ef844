/*
 * Reply to the offer reward call: an itemId with an amount, plus an offerList typed exactly like
 * the one in OfferGetListResponse.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class OfferGetRewordResponse : JSONSerialize
    {
        [SerializeField]
        protected int itemId;
        /// <summary>
        /// Read amount together with itemId; on its own it does not say which item it counts.
        /// </summary>
        [SerializeField]
        protected int amount;
        [SerializeField]
        protected UserOfferData[] offerList;

        public OfferGetRewordResponse()
        {
            this.Init();
        }
        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }
        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        /// <summary>
        /// Same field name and element type as OfferGetListResponse.offerList, so code that handles
        /// one list can handle the other.
        /// </summary>
        public UserOfferData[] OfferList
        {
            get { return offerList; }
            set { offerList = value; }
        }
    }
}
