/*
 * Request for the list of monsters shared through co-op. Like the cartridge list request, it sends
 * the shared request parameters with the player's latitude and longitude, in protected serialized
 * fields behind plain properties. The constructor runs Init first.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutGetSharedMonsterListRequest : JSONSerialize
    {
        public GuruguruScoutGetSharedMonsterListRequest()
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
        /// <summary>
        /// Latitude and longitude are sent as doubles with no range check here.
        /// </summary>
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
        #endregion
    }
}
