/*
 * Request to release one seal with the gold pen at the player's position. It sends shared
 * parameters, latitude and longitude, the seal id, the master id of the cartridge used to recover
 * the release damage, and an optional co-op monster id. The fields are protected, serialized by
 * Unity under their own names and exposed by plain properties, and the constructor runs Init
 * first.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutUseGoldPenRequest : JSONSerialize
    {
        public GuruguruScoutUseGoldPenRequest()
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
        /// 解放するシールのID
        /// </summary>
        [UnityEngine.SerializeField]
        protected long sealId;
        /// <summary>
        /// One seal per call, held as a long, unlike the id array in the scratch request.
        /// </summary>
        public long SealId
        {
            get { return this.sealId; }
            set { this.sealId = value; }
        }
        /// <summary>
        /// 解放時の操縦損傷を回復するために使用するカートリッジのマスターID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int cartridgeId;
        /// <summary>
        /// A cartridge master id as an int, sent as 0 when left unset.
        /// </summary>
        public int CartridgeId
        {
            get { return this.cartridgeId; }
            set { this.cartridgeId = value; }
        }
        /// <summary>
        /// co-opで共有したモンスターのID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int userMonsterId;
        /// <summary>
        /// Same co-op monster id as in the seal list and scratch requests.
        /// </summary>
        public int UserMonsterId
        {
            get { return this.userMonsterId; }
            set { this.userMonsterId = value; }
        }
        #endregion
    }
}
