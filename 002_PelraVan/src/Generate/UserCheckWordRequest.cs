/*
 * Request body that sends one name string for a word check, next to the shared RequestParam block.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class UserCheckWordRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// Stored and serialized as given, with no trimming or length check here.
        /// </summary>
        [SerializeField]
        protected string name;

        public UserCheckWordRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
