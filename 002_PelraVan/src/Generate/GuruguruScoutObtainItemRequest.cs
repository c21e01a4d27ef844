/*
 * Request to take an item from a seal at the player's position, sending shared parameters,
 * latitude and longitude, the seal id and the item id. The fields are protected and serialized by
 * Unity under their own names, with public properties giving plain get and set access. The
 * constructor runs Init before any of them is set.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutObtainItemRequest : JSONSerialize
    {
        public GuruguruScoutObtainItemRequest()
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
        /// 対象のシールID
        /// </summary>
        [UnityEngine.SerializeField]
        protected long sealId;
        /// <summary>
        /// A long here, whereas the reserve summon request holds its seal id as an int.
        /// </summary>
        public long SealId
        {
            get { return this.sealId; }
            set { this.sealId = value; }
        }
        /// <summary>
        /// 取得したいアイテムのID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int itemId;
        /// <summary>
        /// An int id, so an unset value is sent as 0.
        /// </summary>
        public int ItemId
        {
            get { return this.itemId; }
            set { this.itemId = value; }
        }
        #endregion
    }
}
