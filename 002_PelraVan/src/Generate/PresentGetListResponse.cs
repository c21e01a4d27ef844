/*
 * Reply holding the present messages as a UserPresentData array, which is exposed through the
 * Messages property.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentGetListResponse : JSONSerialize
    {
        [SerializeField]
        protected UserPresentData[] messages;

        public PresentGetListResponse()
        {
            this.Init();
        }
        public UserPresentData[] Messages
        {
            get { return messages; }
            set { messages = value; }
        }
    }
}
