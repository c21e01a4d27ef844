/*
 * Extended home status data that adds held cans and cartridges, a typed next-bonus time with the
 * can it grants, the server clock as a long, and a world chat flag. Unlike the other types here,
 * it neither derives from JSONSerialize nor declares a constructor, so no Init runs. Its field
 * initializers give nextBonusAt and nextBonus values before any data is loaded. NextBonusAt is its
 * only converting property, parsing or formatting the stored string on every access.
 */
using System;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/GetStatus - ホーム画面で必要な情報を取得する（獲得制限）
    /// Response
    /// </summary>
    [System.Serializable]
    public class HomeGetStatusResponse2
    {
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
        /// 保持しているグルグル缶情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected Heart[] heartList;
        /// <summary>
        /// Same heart array type that the Guruguru Scout responses use for the player's cans.
        /// </summary>
        public Heart[] HeartList
        {
            get { return this.heartList; }
            set { this.heartList = value; }
        }
        /// <summary>
        /// 保持しているカートリッジ情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected Cartridge[] cartridgeList;
        /// <summary>
        /// Same cartridge array type that the cartridge list response returns.
        /// </summary>
        public Cartridge[] CartridgeList
        {
            get { return this.cartridgeList; }
            set { this.cartridgeList = value; }
        }
        /// <summary>
        /// グルグル缶が貰える日時
        /// </summary>
        [UnityEngine.SerializeField]
        protected string nextBonusAt = "2017-02-22T13:00:00+09:00";
        /// <summary>
        /// The default string carries a UTC offset, and DateTime.Parse converts such a string to
        /// the device's local time. The DateTime read can therefore show a different clock time
        /// than the text.
        /// </summary>
        public DateTime NextBonusAt
        {
            // Parse runs on every read and throws if the string is null or not a date the current
            // culture accepts.
            get { return DateTime.Parse(this.nextBonusAt); }
            // value.ToString() writes the current culture's default format with no offset, so a
            // value set here reads back through Parse as local time in that same culture.
            set { this.nextBonusAt = value.ToString(); }
        }
        /// <summary>
        /// 貰えるグルグル缶情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected Heart nextBonus = new Heart(1, 5, 95001);
        /// <summary>
        /// Starts as a Heart built from three fixed constructor arguments, so it is not null before
        /// data is loaded or the setter runs.
        /// </summary>
        public Heart NextBonus
        {
            get { return this.nextBonus; }
            set { this.nextBonus = value; }
        }
        /// <summary>
        /// サーバーから返ってきた現在日時
        /// </summary>
        [UnityEngine.SerializeField]
        protected long clock;
        /// <summary>
        /// A long here, whereas HomeGetStatusResponse and HomeGetStausResponse hold the clock as an
        /// int.
        /// </summary>
        public long Clock
        {
            get { return this.clock; }
            set { this.clock = value; }
        }
        /// <summary>
        /// ワールドチャットを受け取れる状態か否か（投稿画面側も利用）
        /// </summary>
        [UnityEngine.SerializeField]
        protected bool isWorldChatOff;
        /// <summary>
        /// Holds false until data sets it, since this type has no Init or constructor to change it.
        /// </summary>
        public bool IsWorldChatOff
        {
            get { return this.isWorldChatOff; }
            set { this.isWorldChatOff = value; }
        }
        #endregion
    }
}
