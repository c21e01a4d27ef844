/*
 * Request body for reading tutorial progress, carrying only the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class TutorialGetTutorialProgressRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;

        public TutorialGetTutorialProgressRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
    }
}
