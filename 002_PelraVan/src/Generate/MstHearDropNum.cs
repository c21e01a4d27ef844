/*
 * Holds one heart drop master row as a Unity-serializable data object: a charisma minimum and
 * maximum plus three heart recovery integers. The five SerializeField fields hold the values, and
 * the properties pass values straight through without validation. Instances come from the default
 * constructor, which runs the base Init, or from the copy constructor, which duplicates another
 * row's fields. Both serialization callbacks are empty, so deserialized values are used as read.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// ハートドロップ数マスタ
    /// </summary>
    [Serializable]
    public class MstHearDropNum : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// charismaMin and charismaMax form a pair, but neither the setters nor the constructors
        /// check that the minimum does not exceed the maximum. Any values, including reversed or
        /// negative ones, are stored as given.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 charismaMin;
        [UnityEngine.SerializeField]
        protected System.Int32 charismaMax;
        /// <summary>
        /// The count and value probability fields are stored independently. Setting one here never
        /// updates the other, so a change to one leaves the other at its old number.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 recoveryHeartProbabilityCount;
        [UnityEngine.SerializeField]
        protected System.Int32 recoveryHeartProbabilityValue;
        [UnityEngine.SerializeField]
        protected System.Int32 recoveryHeartOutValue;

        /// <summary>
        /// constructor
        /// </summary>
        public MstHearDropNum() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstHearDropNum(MstHearDropNum src) :
            base()
        {
            // The copy constructor does not call Init. It copies all five integers from src, and a
            // null src throws NullReferenceException.
            this.charismaMin = src.charismaMin;
            this.charismaMax = src.charismaMax;
            this.recoveryHeartProbabilityCount = src.recoveryHeartProbabilityCount;
            this.recoveryHeartProbabilityValue = src.recoveryHeartProbabilityValue;
            this.recoveryHeartOutValue = src.recoveryHeartOutValue;
        }

        /// <summary>
        /// 魅了範囲 (最小値)
        /// </summary>
        public System.Int32 CharismaMin
        {
            get { return this.charismaMin; }
            set { this.charismaMin = value; }
        }

        /// <summary>
        /// 魅了範囲 (最大値)
        /// </summary>
        public System.Int32 CharismaMax
        {
            get { return this.charismaMax; }
            set { this.charismaMax = value; }
        }

        /// <summary>
        /// ハート回復発生確率 (10000分率)
        /// </summary>
        public System.Int32 RecoveryHeartProbabilityCount
        {
            get { return this.recoveryHeartProbabilityCount; }
            set { this.recoveryHeartProbabilityCount = value; }
        }

        /// <summary>
        /// ハート回復発生確率 (%)
        /// </summary>
        public System.Int32 RecoveryHeartProbabilityValue
        {
            get { return this.recoveryHeartProbabilityValue; }
            set { this.recoveryHeartProbabilityValue = value; }
        }

        /// <summary>
        /// ハート回復量
        /// </summary>
        public System.Int32 RecoveryHeartOutValue
        {
            get { return this.recoveryHeartOutValue; }
            set { this.recoveryHeartOutValue = value; }
        }

        /// <summary>
        /// ISerializationCallbackReceiver requires both methods. Unity calls OnBeforeSerialize
        /// before writing the fields and OnAfterDeserialize after reading them, and the empty
        /// bodies add no conversion either way.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
