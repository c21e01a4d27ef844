/*
 * Holds one heart recovery master row as a Unity-serializable data object. The row has a minimum
 * and maximum dependency value and a recovery amount, each in a SerializeField integer field. The
 * properties read and write those fields directly, and the default constructor runs the base
 * class's Init. The copy constructor copies another row's three fields. The serialization
 * callbacks do nothing.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// ハート回復データマスタ
    /// </summary>
    [Serializable]
    public class MstHeartRecoveryData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// tiesMin and tiesMax are meant as a range by their comments, but no code here checks
        /// their order. A row with min greater than max is stored without error.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 tiesMin;
        [UnityEngine.SerializeField]
        protected System.Int32 tiesMax;
        [UnityEngine.SerializeField]
        protected System.Int32 recoveryHeartValue;

        /// <summary>
        /// constructor
        /// </summary>
        public MstHeartRecoveryData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstHeartRecoveryData(MstHeartRecoveryData src) :
            base()
        {
            // This constructor copies all three values from src without calling Init. A null src
            // throws NullReferenceException.
            this.tiesMin = src.tiesMin;
            this.tiesMax = src.tiesMax;
            this.recoveryHeartValue = src.recoveryHeartValue;
        }

        /// <summary>
        /// 依存値範囲 (最小値)
        /// </summary>
        public System.Int32 TiesMin
        {
            get { return this.tiesMin; }
            set { this.tiesMin = value; }
        }

        /// <summary>
        /// 依存値範囲 (最大値)
        /// </summary>
        public System.Int32 TiesMax
        {
            get { return this.tiesMax; }
            set { this.tiesMax = value; }
        }

        /// <summary>
        /// ハート回復量
        /// </summary>
        public System.Int32 RecoveryHeartValue
        {
            get { return this.recoveryHeartValue; }
            set { this.recoveryHeartValue = value; }
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
