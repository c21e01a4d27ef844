/*
 * Request body for creating user data: the loginToken and nativeSessionId strings, an int gender,
 * a name, and a Device record, next to the shared RequestParam block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class UserCreateUserDataRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        [SerializeField]
        protected string loginToken;
        [SerializeField]
        protected string nativeSessionId;
        /// <summary>
        /// A plain int; the class maps no values to meanings.
        /// </summary>
        [SerializeField]
        protected int gender;
        [SerializeField]
        protected string name;
        /// <summary>
        /// One Device object, serialized under deviceInfo.
        /// </summary>
        [SerializeField]
        protected Device deviceInfo;

        public UserCreateUserDataRequest()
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
        public string NativeSessionId
        {
            get { return nativeSessionId; }
            set { nativeSessionId = value; }
        }
        public int Gender
        {
            get { return gender; }
            set { gender = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public Device DeviceInfo
        {
            get { return deviceInfo; }
            set { deviceInfo = value; }
        }
    }
}
