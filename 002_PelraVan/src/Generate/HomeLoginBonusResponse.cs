/*
 * Response to the login bonus request, returning an array of the player's login bonus records
 * under the key loginBonus, with a plain property over the serialized field.
 */
using System;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/LoginBonus - ログインボーナス
    /// Response
    /// </summary>
    [System.Serializable]
    public class HomeLoginBonusResponse : JSONSerialize
    {
        public HomeLoginBonusResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// ユーザーログインボーナスデータのリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected UserLoginBonusData[] loginBonus;
        public UserLoginBonusData[] LoginBonus
        {
            get { return this.loginBonus; }
            set { this.loginBonus = value; }
        }
        #endregion
    }
}
