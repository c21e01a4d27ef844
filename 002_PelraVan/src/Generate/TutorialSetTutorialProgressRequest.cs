/*
 * Request body that sets tutorial progress to one int value, next to the shared RequestParam
 * block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class TutorialSetTutorialProgressRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// Written as given; the class does no range check.
        /// </summary>
        [SerializeField]
        protected int progress;

        public TutorialSetTutorialProgressRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public int Progress
        {
            get { return progress; }
            set { progress = value; }
        }
    }
}
