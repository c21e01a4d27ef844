/*
 * Reply holding tutorial progress as an int together with an isPrerelease bool.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class TutorialGetTutorialProgressResponse : JSONSerialize
    {
        /// <summary>
        /// Same int type as the progress sent by TutorialSetTutorialProgressRequest and the
        /// tutorialProgress in UserCreateSessionResponse.
        /// </summary>
        [SerializeField]
        protected int progress;
        [SerializeField]
        protected bool isPrerelease;

        public TutorialGetTutorialProgressResponse()
        {
            this.Init();
        }
        public int Progress
        {
            get { return progress; }
            set { progress = value; }
        }
        public bool IsPrerelease
        {
            get { return isPrerelease; }
            set { isPrerelease = value; }
        }
    }
}
