/*
 * Reply to the word check, holding one int apiResult and no text.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class UserCheckWordResponse : JSONSerialize
    {
        [SerializeField]
        protected int apiResult;

        public UserCheckWordResponse()
        {
            this.Init();
        }
        public int ApiResult
        {
            get { return apiResult; }
            set { apiResult = value; }
        }
    }
}
