/*
 * Request for the seal list around the player, sending shared parameters, latitude and longitude,
 * an optional co-op monster id, a flag to regenerate the G-BOX, and a gate code with a warp
 * status. It combines the location fields of the cartridge list request with the gate fields of
 * the gate status request. Both parts use the same field names as those requests, and WarpStatus
 * is backed by an int in the same way.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutGetSealListRequest : JSONSerialize
    {
        public GuruguruScoutGetSealListRequest()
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
        /// co-opで共有したモンスターのID
        /// status=1(出発)のときのみ
        /// </summary>
        [UnityEngine.SerializeField]
        protected int userMonsterId;
        /// <summary>
        /// An int, so leaving it unset sends 0 rather than leaving the field out.
        /// </summary>
        public int UserMonsterId
        {
            get { return this.userMonsterId; }
            set { this.userMonsterId = value; }
        }
        /// <summary>
        /// G-BOXの再生成
        /// </summary>
        [UnityEngine.SerializeField]
        protected bool isForcedGenerate;
        /// <summary>
        /// Defaults to false, so a caller must set it to true to ask for regeneration.
        /// </summary>
        public bool IsForcedGenerate
        {
            get { return this.isForcedGenerate; }
            set { this.isForcedGenerate = value; }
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
        /// Uses the same int-backed pattern as the gate status request. The cast is unchecked in
        /// both directions.
        /// </summary>
        public GuruguruScoutWarpStatus WarpStatus
        {
            get { return (GuruguruScoutWarpStatus)this.warpStatus; }
            set { this.warpStatus = (int)value; }
        }
        #endregion
    }
}
