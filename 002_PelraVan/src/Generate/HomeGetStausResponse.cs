/*
 * A smaller home status response holding the present counts, the daily draw flag, the two friend
 * counts and the server clock. Its fields are a subset of HomeGetStatusResponse's, under the same
 * names and types, with no offer fields and no next bonus time. The constructor runs Init.
 */
using System;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/GetStaus - ホーム画面で必要な情報を取得する
    /// Response
    /// </summary>
    [System.Serializable]
    public class HomeGetStausResponse : JSONSerialize
    {
        public HomeGetStausResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// 未受取のプレゼント数
        /// </summary>
        [UnityEngine.SerializeField]
        protected int presentUnreadNum;
        public int PresentUnreadNum
        {
            get { return this.presentUnreadNum; }
            set { this.presentUnreadNum = value; }
        }
        /// <summary>
        /// 受取可能なプレゼントの数
        /// </summary>
        [UnityEngine.SerializeField]
        protected int presentReceivableNum;
        public int PresentReceivableNum
        {
            get { return this.presentReceivableNum; }
            set { this.presentReceivableNum = value; }
        }
        /// <summary>
        /// デイリーガチャが引けるかどうか
        /// </summary>
        [UnityEngine.SerializeField]
        protected bool dailyGachaEnable;
        /// <summary>
        /// Same key, dailyGachaEnable, as in the other two home status types.
        /// </summary>
        public bool DailyGachaEnable
        {
            get { return this.dailyGachaEnable; }
            set { this.dailyGachaEnable = value; }
        }
        /// <summary>
        /// フレンド申請中の数
        /// </summary>
        [UnityEngine.SerializeField]
        protected int friendGachaNum;
        public int FriendGachaNum
        {
            get { return this.friendGachaNum; }
            set { this.friendGachaNum = value; }
        }
        /// <summary>
        /// フレンド申請の数
        /// </summary>
        [UnityEngine.SerializeField]
        protected int frinedPendingNum;
        /// <summary>
        /// Uses the key frinedPendingNum, the same spelling as in both other home status types.
        /// </summary>
        public int FrinedPendingNum
        {
            get { return this.frinedPendingNum; }
            set { this.frinedPendingNum = value; }
        }
        /// <summary>
        /// サーバーから返ってきた現在日時
        /// </summary>
        [UnityEngine.SerializeField]
        protected int clock;
        /// <summary>
        /// An int server clock, matching HomeGetStatusResponse, whereas HomeGetStatusResponse2 uses
        /// a long.
        /// </summary>
        public int Clock
        {
            get { return this.clock; }
            set { this.clock = value; }
        }
        #endregion
    }
}
