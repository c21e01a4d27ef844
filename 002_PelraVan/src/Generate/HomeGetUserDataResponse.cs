/*
 * Response carrying the player's full user data. It holds the player record, monsters, monster
 * book, items, secret books and Guruguru Scout slots, plus the single and multi quest ids in
 * progress. It also holds story quest data, usable quest effects, new quest info, an important
 * notice and a black list of user ids. Each value is a protected field that Unity serializes under
 * its own name with a plain property, and the constructor runs Init. Most values are arrays; the
 * player data, quest effect set, new quest info and notice are single values.
 */
using System;
using PelraVan;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/GetUserData - ユーザーデータ取得
    /// Response
    /// </summary>
    [System.Serializable]
    public class HomeGetUserDataResponse : JSONSerialize
    {
        public HomeGetUserDataResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// ユーザープレイヤーデータ
        /// </summary>
        [UnityEngine.SerializeField]
        protected UserPlayerData userPlayerData;
        public UserPlayerData UserPlayerData
        {
            get { return this.userPlayerData; }
            set { this.userPlayerData = value; }
        }
        /// <summary>
        /// ユーザーモンスターデータ
        /// </summary>
        [UnityEngine.SerializeField]
        protected UserMonsterData[] userMonsterData;
        public UserMonsterData[] UserMonsterData
        {
            get { return this.userMonsterData; }
            set { this.userMonsterData = value; }
        }
        /// <summary>
        /// ユーザーモンスター図鑑データ
        /// </summary>
        [UnityEngine.SerializeField]
        protected UserMonsterBookData[] userBookData;
        public UserMonsterBookData[] UserBookData
        {
            get { return this.userBookData; }
            set { this.userBookData = value; }
        }
        /// <summary>
        /// ユーザーアイテムデータ
        /// </summary>
        [UnityEngine.SerializeField]
        protected UserItemData[] userItemData;
        public UserItemData[] UserItemData
        {
            get { return this.userItemData; }
            set { this.userItemData = value; }
        }
        /// <summary>
        /// 秘伝書
        /// </summary>
        [UnityEngine.SerializeField]
        protected SecretBook[] userSecretBooks;
        public SecretBook[] UserSecretBooks
        {
            get { return this.userSecretBooks; }
            set { this.userSecretBooks = value; }
        }
        /// <summary>
        /// グルグルスカウトスロット情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected GuruguruSlot[] guruguruSlots;
        /// <summary>
        /// Same slot array type that the location update response returns, under the same key.
        /// </summary>
        public GuruguruSlot[] GuruguruSlots{
            get { return this.guruguruSlots; }
            set { this.guruguruSlots = value; }
        }
        /// <summary>
        /// 挑戦中のシングルクエストID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int playingSingleQuestId;
        /// <summary>
        /// The single and multi quest ids in play are sent as two separate int fields.
        /// </summary>
        public int PlayingSingleQuestId
        {
            get { return this.playingSingleQuestId; }
            set { this.playingSingleQuestId = value; }
        }
        /// <summary>
        /// 挑戦中のマルチクエストID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int playingMultiQuestId;
        public int PlayingMultiQuestId
        {
            get { return this.playingMultiQuestId; }
            set { this.playingMultiQuestId = value; }
        }
        /// <summary>
        /// ユーザークエスト情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected UserQuestBaseData[] storyQuestBaseData;
        /// <summary>
        /// An array of quest base records, held under the key storyQuestBaseData.
        /// </summary>
        public UserQuestBaseData[] StoryQuestBaseData
        {
            get { return this.storyQuestBaseData; }
            set { this.storyQuestBaseData = value; }
        }

        /// <summary>
        /// 使用可能なクエストエフェクト情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected UserQuestEffectSetData questEffectList;
        /// <summary>
        /// A single set object, not an array, even though the property name ends in List.
        /// </summary>
        public UserQuestEffectSetData QuestEffectList
        {
            get { return this.questEffectList; }
            set { this.questEffectList = value; }
        }
        
        /// <summary>
        /// 新着クエスト情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected UserQuestNewData questNew;
        public UserQuestNewData QuestNew
        {
            get { return this.questNew; }
            set { this.questNew = value; }
        }
        /// <summary>
        /// 重要なお知らせ
        /// 空またはnullのとき表示しない
        /// </summary>
        [UnityEngine.SerializeField]
        protected string notice;
        /// <summary>
        /// Its own note says that both empty and null mean nothing is shown, so readers must test
        /// for both, for example with string.IsNullOrEmpty.
        /// </summary>
        public string Notice
        {
            get { return this.notice; }
            set { this.notice = value; }
        }
        /// <summary>
        /// ブラック・ユーザーIDリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected long[] blackList;
        /// <summary>
        /// User ids held as longs, wider than the int user id in the location update request.
        /// </summary>
        public long[] BlackList
        {
            get { return this.blackList; }
            set { this.blackList = value; }
        }
        #endregion
    }
}
