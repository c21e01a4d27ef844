/*
 * Request body that names one present message by messageId, next to the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentConfirmRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// Same int id that PresentReceiveRequest and PresentRemoveRequest send for a single
        /// message.
        /// </summary>
        [SerializeField]
        protected int messageId;

        public PresentConfirmRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public int MessageId
        {
            get { return messageId; }
            set { messageId = value; }
        }
    }
}
