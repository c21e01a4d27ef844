/*
 * Request for the login bonus, sending only the shared request parameters in a protected
 * serialized field. The constructor runs Init before the field is set.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/LoginBonus - ログインボーナス
    /// Request
    /// </summary>
    [System.Serializable]
    public class HomeLoginBonusRequest : JSONSerialize
    {
        public HomeLoginBonusRequest()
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
