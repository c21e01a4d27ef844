/*
 * Request for the gate list, sending only the shared request parameters in a protected field that
 * Unity serializes under its own name. The constructor runs Init before the field is set.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/GetGateLIst - ゲートのリストを取得する
    /// Request
    /// </summary>
    [System.Serializable]
    public class HomeGetGateListRequest : JSONSerialize
    {
        public HomeGetGateListRequest()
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
