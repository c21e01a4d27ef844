/*
 * Request to obtain Guruguru cans, sending the shared request parameters and the number of cans.
 * Each value is in a protected serialized field behind a plain property, and the constructor runs
 * Init first.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruSupplyGuruCanRequest : JSONSerialize
    {
        public GuruguruSupplyGuruCanRequest()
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
        /// 手に入れるグルグル缶の数
        /// </summary>
        [UnityEngine.SerializeField]
        protected int numGuruCans;
        /// <summary>
        /// A plain int with no lower bound here, so zero or a negative count is sent as given.
        /// </summary>
        public int NumGuruCans
        {
            get { return this.numGuruCans; }
            set { this.numGuruCans = value; }
        }
        #endregion
    }
}
