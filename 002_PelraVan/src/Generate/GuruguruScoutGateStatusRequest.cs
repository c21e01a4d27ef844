/*
 * Request body for the gate status call, carrying the shared request parameters, a gate code and a
 * warp status. Each value sits in a protected field marked SerializeField, so Unity's serializer
 * writes it under the field name, and a public property gives plain get and set access. The
 * constructor runs Init before any value is set.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutGateStatusRequest : JSONSerialize
    {
        public GuruguruScoutGateStatusRequest()
        {
            Init();
        }
        #region リクエスト
        /// <summary>
        /// リクエストパラメータ
        /// </summary>
        [UnityEngine.SerializeField]
        protected RequestParam requestParam;
        public RequestParam RequestParam
        {
            get { return this.requestParam; }
            set { this.requestParam = value; }
        }
        /// <summary>
        /// ゲートコード
        /// </summary>
        [UnityEngine.SerializeField]
        protected string warpCode;
        public string WarpCode
        {
            get { return this.warpCode; }
            set { this.warpCode = value; }
        }
        /// <summary>
        /// 0：なし etc 1：出発 2：到着
        /// </summary>
        [UnityEngine.SerializeField]
        protected int warpStatus;
        /// <summary>
        /// Stored as an int so the serialized form is a number. Neither cast checks range, so an
        /// int outside the enum passes through unchanged in both directions.
        /// </summary>
        public GuruguruScoutWarpStatus WarpStatus
        {
            get { return (GuruguruScoutWarpStatus)this.warpStatus; }
            set { this.warpStatus = (int)value; }
        }
        #endregion
    }
}
