/*
 * Request for the player's user data, sending only the shared request parameters in a protected
 * serialized field. The constructor runs Init before the field is set.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/GetUserData - ユーザーデータ取得
    /// Request
    /// </summary>
    [System.Serializable]
    public class HomeGetUserDataRequest : JSONSerialize
    {
        public HomeGetUserDataRequest()
        {
            Init();
        }
        #region リクエスト
        /// <summary>
        /// リクエスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected RequestParam requestParam;
        public RequestParam RequestParam
        {
            get { return this.requestParam; }
            set { this.requestParam = value; }
        }
        #endregion
    }
}
