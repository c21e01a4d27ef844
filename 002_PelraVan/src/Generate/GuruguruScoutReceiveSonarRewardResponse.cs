/*
 * Response to the sonar reward request, with one bool result where only true means the reward was
 * received. An unset bool reads as false.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutReceiveSonarRewardResponse : JSONSerialize
    {
        public GuruguruScoutReceiveSonarRewardResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// 受取成功:true 受取失敗:false
        /// </summary>
        [UnityEngine.SerializeField]
        protected bool result;
        public bool Result
        {
            get { return this.result; }
            set { this.result = value; }
        }
        #endregion
    }
}
