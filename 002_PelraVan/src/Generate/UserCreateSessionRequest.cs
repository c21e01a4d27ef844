/*
 * Request body for opening a session: a userId and three strings, loginToken, nativeSessionId and
 * token, next to the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class UserCreateSessionRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        [SerializeField]
        protected int userId;
        /// <summary>
        /// Same field names that UserCreateUserDataRequest sends for loginToken and
        /// nativeSessionId.
        /// </summary>
        [SerializeField]
        protected string loginToken;
        [SerializeField]
        protected string nativeSessionId;
        /// <summary>
        /// A separate string from loginToken; the two fields are not linked in this class.
        /// </summary>
        [SerializeField]
        protected string token;

        public UserCreateSessionRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        public string LoginToken
        {
            get { return loginToken; }
            set { loginToken = value; }
        }
        public string NativeSessionId
        {
            get { return nativeSessionId; }
            set { nativeSessionId = value; }
        }
        public string Token
        {
            get { return token; }
            set { token = value; }
        }
    }
}
