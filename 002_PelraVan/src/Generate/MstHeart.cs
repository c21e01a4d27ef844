/*
 * Holds one heart master record as a data object that Unity can serialize. It stores two integer
 * ids, a name, a description and four integer stats in protected SerializeField fields. The
 * properties expose each field for direct reading and writing with no validation. The default
 * constructor runs the base class's Init, while the copy constructor duplicates every field of
 * another record instead. The serialization callbacks are empty, so the stored values pass through
 * serialization unchanged.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// ハートマスタ
    /// </summary>
    [Serializable]
    public class MstHeart : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// heartId and itemId are kept as two separate numbers. Nothing in this class links them or
        /// checks that either is unique or non-zero.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 heartId;
        [UnityEngine.SerializeField]
        protected System.Int32 itemId;
        [UnityEngine.SerializeField]
        protected System.String name;
        [UnityEngine.SerializeField]
        protected System.String description;
        [UnityEngine.SerializeField]
        protected System.Int32 rarity;
        [UnityEngine.SerializeField]
        protected System.Int32 point;
        [UnityEngine.SerializeField]
        protected System.Int32 speed;
        [UnityEngine.SerializeField]
        protected System.Int32 sniperPoint;

        /// <summary>
        /// constructor
        /// </summary>
        public MstHeart() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstHeart(MstHeart src) :
            base()
        {
            // Copying bypasses Init and takes every field from src, so a null src throws
            // NullReferenceException. The name and description references point to the same
            // immutable strings as src.
            this.heartId = src.heartId;
            this.itemId = src.itemId;
            this.name = src.name;
            this.description = src.description;
            this.rarity = src.rarity;
            this.point = src.point;
            this.speed = src.speed;
            this.sniperPoint = src.sniperPoint;
        }

        /// <summary>
        /// ユーザー紐付ハートID
        /// </summary>
        public System.Int32 HeartId
        {
            get { return this.heartId; }
            set { this.heartId = value; }
        }

        /// <summary>
        /// アイテムID
        /// </summary>
        public System.Int32 ItemId
        {
            get { return this.itemId; }
            set { this.itemId = value; }
        }

        /// <summary>
        /// ハート名
        /// </summary>
        public System.String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// 説明
        /// </summary>
        public System.String Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// レアリティ
        /// </summary>
        public System.Int32 Rarity
        {
            // Rarity, Point, Speed and SniperPoint all assign straight through. Zero, negative or
            // very large integers are stored exactly as given, with no clamping.
            get { return this.rarity; }
            set { this.rarity = value; }
        }

        /// <summary>
        /// ポイント
        /// </summary>
        public System.Int32 Point
        {
            get { return this.point; }
            set { this.point = value; }
        }

        /// <summary>
        /// スピードアップ
        /// </summary>
        public System.Int32 Speed
        {
            get { return this.speed; }
            set { this.speed = value; }
        }

        /// <summary>
        /// スナイパーポイント
        /// </summary>
        public System.Int32 SniperPoint
        {
            get { return this.sniperPoint; }
            set { this.sniperPoint = value; }
        }

        /// <summary>
        /// Unity invokes these two callbacks around serialization because the class implements
        /// ISerializationCallbackReceiver. Both are empty, so no field is recomputed before saving
        /// or after loading.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
