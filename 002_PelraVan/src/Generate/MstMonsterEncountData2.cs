/*
 * Holds one enemy encounter row as plain integer fields that Unity serializes, exposed through
 * properties, three of which convert between the stored int and the AttackType or SizeKind enum.
 * The default constructor runs the inherited Init, while the copy constructor skips Init and
 * copies all eight fields from another row. The serialization callbacks are empty, so serialized
 * data matches the fields exactly.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Enemy encounter: top and bottom monster ids and sizes, attack type.
    /// </summary>
    [Serializable]
    public class MstMonsterEncountData2 : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// Fields are protected and marked SerializeField so Unity's serializer saves them without
        /// making them public; subclasses can read them directly and bypass the properties.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 encountId;
        [UnityEngine.SerializeField]
        protected System.Int32 typeAtk;
        [UnityEngine.SerializeField]
        protected System.Int32 topMonsterSize;
        [UnityEngine.SerializeField]
        protected System.Int32 bottomMonsterSize;
        [UnityEngine.SerializeField]
        protected System.Int32 topMonsterBaseId;
        [UnityEngine.SerializeField]
        protected System.Int32 bottomMonsterBaseId;
        [UnityEngine.SerializeField]
        protected System.Int32 topMonsterResourceId;
        [UnityEngine.SerializeField]
        protected System.Int32 bottomMonsterResourceId;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterEncountData2() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterEncountData2(MstMonsterEncountData2 src) :
            base()
        {
            // Copies every field one by one without calling Init; a null src throws
            // NullReferenceException on this first access.
            this.encountId = src.encountId;
            this.typeAtk = src.typeAtk;
            this.topMonsterSize = src.topMonsterSize;
            this.bottomMonsterSize = src.bottomMonsterSize;
            this.topMonsterBaseId = src.topMonsterBaseId;
            this.bottomMonsterBaseId = src.bottomMonsterBaseId;
            this.topMonsterResourceId = src.topMonsterResourceId;
            this.bottomMonsterResourceId = src.bottomMonsterResourceId;
        }

        public System.Int32 EncountId
        {
            get { return this.encountId; }
            set { this.encountId = value; }
        }

        public AttackType TypeAtk
        {
            // The int-to-enum cast is unchecked, so a stored value with no matching AttackType
            // member comes back as that raw number rather than failing.
            get { return (AttackType)this.typeAtk; }
            set { this.typeAtk = (int)value; }
        }

        public SizeKind TopMonsterSize
        {
            // Top and bottom sizes use the same SizeKind enum as MstMonsterStabilityData's TopSize
            // and BottomSize; setting then getting returns the same member because the setter
            // stores its underlying int.
            get { return (SizeKind)this.topMonsterSize; }
            set { this.topMonsterSize = (int)value; }
        }

        public SizeKind BottomMonsterSize
        {
            get { return (SizeKind)this.bottomMonsterSize; }
            set { this.bottomMonsterSize = (int)value; }
        }

        public System.Int32 TopMonsterBaseId
        {
            get { return this.topMonsterBaseId; }
            set { this.topMonsterBaseId = value; }
        }

        public System.Int32 BottomMonsterBaseId
        {
            get { return this.bottomMonsterBaseId; }
            set { this.bottomMonsterBaseId = value; }
        }

        public System.Int32 TopMonsterResourceId
        {
            get { return this.topMonsterResourceId; }
            set { this.topMonsterResourceId = value; }
        }

        public System.Int32 BottomMonsterResourceId
        {
            get { return this.bottomMonsterResourceId; }
            set { this.bottomMonsterResourceId = value; }
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
