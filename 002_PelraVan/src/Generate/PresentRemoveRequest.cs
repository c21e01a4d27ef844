/*
 * Request body that removes one present, chosen by messageId, next to the shared RequestParam
 * block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentRemoveRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// Same int id used by the confirm and receive requests for one message.
        /// </summary>
        [SerializeField]
        protected int messageId;

        public PresentRemoveRequest()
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
