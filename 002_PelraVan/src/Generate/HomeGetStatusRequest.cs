/*
 * Request for home screen status, sending only the shared request parameters. It has the same
 * shape as HomeGetStausRequest, and the constructor runs Init before the field is set.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/GetStatus - ホーム画面で必要な情報を取得する
    /// Request
    /// </summary>
    [System.Serializable]
    public class HomeGetStatusRequest : JSONSerialize
    {
        public HomeGetStatusRequest()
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
