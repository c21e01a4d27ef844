/*
 * Reply to setting tutorial progress, holding only the isPrerelease bool.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class TutorialSetTutorialProgressResponse : JSONSerialize
    {
        [SerializeField]
        protected bool isPrerelease;

        public TutorialSetTutorialProgressResponse()
        {
            this.Init();
        }
        public bool IsPrerelease
        {
            get { return isPrerelease; }
            set { isPrerelease = value; }
        }
    }
}
