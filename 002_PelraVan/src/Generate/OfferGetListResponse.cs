/*
 * Reply body holding offers as a UserOfferData array; OfferGetRewordResponse returns an array of
 * the same type under the same field name.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class OfferGetListResponse : JSONSerialize
    {
        [SerializeField]
        protected UserOfferData[] offerList;

        public OfferGetListResponse()
        {
            this.Init();
        }
        public UserOfferData[] OfferList
        {
            get { return offerList; }
            set { offerList = value; }
        }
    }
}
