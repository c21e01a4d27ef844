/*
 * Request body that names one offer by userOfferId, next to the shared RequestParam block, for the
 * reward call.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class OfferGetRewordRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// Serialized under the name userOfferId; the caller assigns it through UserOfferId before
        /// the request is serialized.
        /// </summary>
        [SerializeField]
        protected int userOfferId;

        public OfferGetRewordRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public int UserOfferId
        {
            get { return userOfferId; }
            set { userOfferId = value; }
        }
    }
}
