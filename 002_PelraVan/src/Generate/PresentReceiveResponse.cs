/*
 * Reply to a single receive; its presents field is typed and named exactly like the one in
 * PresentReceiveAllResponse.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentReceiveResponse : JSONSerialize
    {
        [SerializeField]
        protected UserPresentItemData[] presents;

        public PresentReceiveResponse()
        {
            this.Init();
        }
        public UserPresentItemData[] Presents
        {
            get { return presents; }
            set { presents = value; }
        }
    }
}
