/*
 * Request to reserve a summon for a seal, with an optional tweet: shared parameters, the target
 * seal id, and the tweet's status id, text and user id. Each value sits in a protected field that
 * Unity serializes under its own name, exposed by a plain property. The constructor runs Init
 * first.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutReserveSummonRequest : JSONSerialize
    {
        public GuruguruScoutReserveSummonRequest()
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
        /// 捕獲対象のシールID
        /// </summary>
        [UnityEngine.SerializeField]
        protected int sealId;
        /// <summary>
        /// An int here, whereas the obtain item, scratch and gold pen requests carry seal ids as
        /// longs.
        /// </summary>
        public int SealId
        {
            get { return this.sealId; }
            set { this.sealId = value; }
        }
        /// <summary>
        /// ツイートするツイートID
        /// </summary>
        [UnityEngine.SerializeField]
        protected long tweetStatusId;
        /// <summary>
        /// Both this and tweetUserId are held as longs, and either one is sent as 0 when left
        /// unset.
        /// </summary>
        public long TweetStatusId
        {
            get { return this.tweetStatusId; }
            set { this.tweetStatusId = value; }
        }
        /// <summary>
        /// ツイートするテキスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected string tweetText;
        public string TweetText
        {
            get { return this.tweetText; }
            set { this.tweetText = value; }
        }
        /// <summary>
        /// ツイートするテキストに含まれるユーザーを特定する情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected long tweetUserId;
        public long TweetUserId
        {
            get { return this.tweetUserId; }
            set { this.tweetUserId = value; }
        }
        #endregion
    }
}
