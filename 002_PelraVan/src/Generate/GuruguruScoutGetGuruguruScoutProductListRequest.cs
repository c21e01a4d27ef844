/*
 * Request for the list of products sold in Guruguru Scout. It carries only the shared request
 * parameters, in a protected field that Unity serializes, and the constructor runs Init before
 * that field is set.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutGetGuruguruScoutProductListRequest : JSONSerialize
    {
        public GuruguruScoutGetGuruguruScoutProductListRequest()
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
        #endregion
    }
}
