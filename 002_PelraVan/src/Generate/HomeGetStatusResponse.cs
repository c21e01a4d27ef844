/*
 * Response to the home status request, holding counts of unread and receivable presents, two
 * friend counts, the offer reward count and flags, and whether the summon crystal can be drawn. It
 * also holds when the next Guruguru can arrives and the server clock. All fields are plain
 * serialized values with pass-through properties, and the constructor runs Init.
 * HomeGetStatusResponse2 extends this set with held cans and cartridges and a typed date.
 */
using System;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/GetStatus - ホーム画面で必要な情報を取得する
    /// Response
    /// </summary>
    [System.Serializable]
    public class HomeGetStatusResponse : JSONSerialize
    {
        public HomeGetStatusResponse()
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
        /// 召喚結晶が引けるかどうか(デイリーガチャ無料化に伴い引ける場合は引けると内包する)
        /// </summary>
        [UnityEngine.SerializeField]
        protected bool dailyGachaEnable;
        /// <summary>
        /// Per its own note, true also covers a free daily draw, so this one flag answers both
        /// cases.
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
        /// <summary>
        /// Serialized under the name friendGachaNum, so renaming the field changes the key the
        /// value is read from.
        /// </summary>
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
        /// The key is spelled frinedPendingNum, and the code and the data must both use that
        /// spelling.
        /// </summary>
        public int FrinedPendingNum
        {
            get { return this.frinedPendingNum; }
            set { this.frinedPendingNum = value; }
        }
        /// <summary>
        /// 受取可能な報酬の数
        /// </summary>
        [UnityEngine.SerializeField]
        protected int offerRewardNum;
        public int OfferRewardNum
        {
            get { return this.offerRewardNum; }
            set { this.offerRewardNum = value; }
        }
        /// <summary>
        /// 新しい募集が追加されたかどうか
        /// </summary>
        [UnityEngine.SerializeField]
        protected bool offerNew;
        public bool OfferNew
        {
            get { return this.offerNew; }
            set { this.offerNew = value; }
        }
        /// <summary>
        /// 本日初めての多人数募集かどうか
        /// </summary>
        [UnityEngine.SerializeField]
        protected bool offerFirst;
        public bool OfferFirst
        {
            get { return this.offerFirst; }
            set { this.offerFirst = value; }
        }
        /// <summary>
        /// 次のグルグル缶が貰える時間
        /// </summary>
        [UnityEngine.SerializeField]
        protected string nextBonusAt;
        /// <summary>
        /// Kept as a raw string with no parsing here, unlike HomeGetStatusResponse2, which exposes
        /// this value as a DateTime.
        /// </summary>
        public string NextBonusAt
        {
            get { return this.nextBonusAt; }
            set { this.nextBonusAt = value; }
        }
        /// <summary>
        /// サーバーから返ってきた現在日時
        /// </summary>
        [UnityEngine.SerializeField]
        protected int clock;
        /// <summary>
        /// An int here, whereas HomeGetStatusResponse2 uses a long for the same value.
        /// </summary>
        public int Clock
        {
            get { return this.clock; }
            set { this.clock = value; }
        }
        #endregion
    }
}
