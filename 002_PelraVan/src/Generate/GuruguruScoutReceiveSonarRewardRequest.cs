/*
 * Request to receive a sonar reward, sending shared parameters, a monster master id and a sonar
 * event master id. Each value is held in a protected serialized field behind a plain property, and
 * the constructor runs Init first.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutReceiveSonarRewardRequest : JSONSerialize
    {
        public GuruguruScoutReceiveSonarRewardRequest()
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
        /// モンスターのマスタID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int monsterId;
        /// <summary>
        /// A master id, not a user's monster id, unlike the userMonsterId sent by the seal list,
        /// scratch and gold pen requests.
        /// </summary>
        public int MonsterId
        {
            get { return this.monsterId; }
            set { this.monsterId = value; }
        }
        /// <summary>
        /// ソナーイベントマスタID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int sonarEventId;
        public int SonarEventId
        {
            get { return this.sonarEventId; }
            set { this.sonarEventId = value; }
        }
        #endregion
    }
}
