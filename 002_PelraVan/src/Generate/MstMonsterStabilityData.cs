/*
 * Holds one stability row: a top and bottom SizeKind pair plus an integer stability value and
 * totter threshold, all stored as Unity-serialized ints. The two size properties convert between
 * int and SizeKind; the other two pass through. The default constructor calls Init and the copy
 * constructor copies all four fields instead.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Stability of a top and bottom size pair, with totter threshold.
    /// </summary>
    [Serializable]
    public class MstMonsterStabilityData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// Sizes are stored as ints for Unity and use the same SizeKind enum as the encounter row's
        /// top and bottom sizes.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 topSize;
        [UnityEngine.SerializeField]
        protected System.Int32 bottomSize;
        [UnityEngine.SerializeField]
        protected System.Int32 stabilityValue;
        [UnityEngine.SerializeField]
        protected System.Int32 totterThreshold;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterStabilityData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterStabilityData(MstMonsterStabilityData src) :
            base()
        {
            this.topSize = src.topSize;
            this.bottomSize = src.bottomSize;
            this.stabilityValue = src.stabilityValue;
            this.totterThreshold = src.totterThreshold;
        }

        public SizeKind TopSize
        {
            // The cast is unchecked, so an int with no SizeKind member is returned as that raw
            // value rather than rejected.
            get { return (SizeKind)this.topSize; }
            set { this.topSize = (int)value; }
        }

        public SizeKind BottomSize
        {
            get { return (SizeKind)this.bottomSize; }
            set { this.bottomSize = (int)value; }
        }

        public System.Int32 StabilityValue
        {
            get { return this.stabilityValue; }
            set { this.stabilityValue = value; }
        }

        /// <summary>
        /// No check orders stabilityValue against totterThreshold; both are kept as given.
        /// </summary>
        public System.Int32 TotterThreshold
        {
            get { return this.totterThreshold; }
            set { this.totterThreshold = value; }
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
