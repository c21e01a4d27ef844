/*
 * Request body that sends a loginToken string, next to the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class UserCreateLoginTokenRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        [SerializeField]
        protected string loginToken;

        public UserCreateLoginTokenRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public string LoginToken
        {
            get { return loginToken; }
            set { loginToken = value; }
        }
    }
}
