/*
 * Request for the partner login bonus, sending the shared request parameters and a user monster
 * id. Each value is in a protected serialized field behind a plain property, and the constructor
 * runs Init first.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/Partner - パートナーログインボーナス
    /// Request
    /// </summary>
    [System.Serializable]
    public class HomePartnerBonusRequest : JSONSerialize
    {
        public HomePartnerBonusRequest()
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
        /// <summary>
        /// ユーザーモンスターID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int userMonsterId;
        /// <summary>
        /// An int user monster id, sent as 0 when left unset.
        /// </summary>
        public int UserMonsterId
        {
            get { return this.userMonsterId; }
            set { this.userMonsterId = value; }
        }
        #endregion
    }
}
