/*
 * Reply to receive-all, holding the granted entries as a UserPresentItemData array, the same type
 * PresentReceiveResponse uses.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class PresentReceiveAllResponse : JSONSerialize
    {
        [SerializeField]
        protected UserPresentItemData[] presents;

        public PresentReceiveAllResponse()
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
