/*
 * Request that sends the player's position to the Guruguru service. Unlike the other requests
 * here, it carries no RequestParam and instead sends the app version, user id and a
 * Guruguru-issued token itself. It also sends a Location object, and each value is in a protected
 * serialized field behind a plain property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruUpdateLocationRequest : JSONSerialize
    {
        public GuruguruUpdateLocationRequest()
        {
            Init();
        }
        #region リクエスト
        /// <summary>
        /// アプリバージョン
        /// </summary>
        [UnityEngine.SerializeField]
        protected string appVersion;
        public string AppVersion
        {
            get { return this.appVersion; }
            set { this.appVersion = value; }
        }
        /// <summary>
        /// ユーザーID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int userId;
        /// <summary>
        /// An int user id sent directly, not wrapped in RequestParam as in the other requests.
        /// </summary>
        public int UserId
        {
            get { return this.userId; }
            set { this.userId = value; }
        }
        /// <summary>
        /// Guruguruから発行されたトークン
        /// </summary>
        [UnityEngine.SerializeField]
        protected string guruguruToken;
        public string GuruguruToken
        {
            get { return this.guruguruToken; }
            set { this.guruguruToken = value; }
        }
        /// <summary>
        /// 位置情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected Location location;
        /// <summary>
        /// The position goes as one Location object rather than the separate latitude and longitude
        /// doubles the other requests use.
        /// </summary>
        public Location Location
        {
            get { return this.location; }
            set { this.location = value; }
        }
        #endregion
    }
}
