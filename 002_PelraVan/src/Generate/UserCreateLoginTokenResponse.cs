/*
 * Reply holding two strings, nativeToken and sessionToken.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class UserCreateLoginTokenResponse : JSONSerialize
    {
        [SerializeField]
        protected string nativeToken;
        /// <summary>
        /// UserCreateSessionResponse returns a field of the same name.
        /// </summary>
        [SerializeField]
        protected string sessionToken;

        public UserCreateLoginTokenResponse()
        {
            this.Init();
        }
        public string NativeToken
        {
            get { return nativeToken; }
            set { nativeToken = value; }
        }
        public string SessionToken
        {
            get { return sessionToken; }
            set { sessionToken = value; }
        }
    }
}
