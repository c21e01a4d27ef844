/*
 * Request to scratch several seals at once at the player's position, sending shared parameters,
 * latitude and longitude, an array of seal ids and an optional co-op monster id. The values live
 * in protected fields that Unity serializes under their own names, behind plain properties. The
 * constructor runs Init first.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutScratchRequest : JSONSerialize
    {
        public GuruguruScoutScratchRequest()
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
        /// 緯度
        /// </summary>
        [UnityEngine.SerializeField]
        protected double latitude;
        public double Latitude
        {
            get { return this.latitude; }
            set { this.latitude = value; }
        }
        /// <summary>
        /// 経度
        /// </summary>
        [UnityEngine.SerializeField]
        protected double longitude;
        public double Longitude
        {
            get { return this.longitude; }
            set { this.longitude = value; }
        }
        /// <summary>
        /// 削るシールのIDのリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected long[] sealIdList;
        /// <summary>
        /// An array of long ids, so one call can cover many seals. An empty or null array is passed
        /// through exactly as set.
        /// </summary>
        public long[] SealIdList
        {
            get { return this.sealIdList; }
            set { this.sealIdList = value; }
        }
        /// <summary>
        /// co-opで共有したモンスターのID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int userMonsterId;
        /// <summary>
        /// Same co-op monster id as in the seal list request, sent as 0 when left unset.
        /// </summary>
        public int UserMonsterId
        {
            get { return this.userMonsterId; }
            set { this.userMonsterId = value; }
        }
        #endregion
    }
}
