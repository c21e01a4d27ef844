/*
 * Holds one item row as four Int32 fields; two of them, paramType and temperament, are exposed as
 * ItemParamType and TemperamentKind by casting in each property accessor. The stored form stays
 * int, so Unity serializes numbers, not enum names. The default constructor calls the inherited
 * Init, the copy constructor copies all four fields, and both serialization hooks are empty.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Item row: growth value, raised parameter and temperament change.
    /// </summary>
    [Serializable]
    public class MstItemData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 itemId;
        [UnityEngine.SerializeField]
        protected System.Int32 value;
        [UnityEngine.SerializeField]
        protected System.Int32 paramType;
        [UnityEngine.SerializeField]
        protected System.Int32 temperament;

        /// <summary>
        /// constructor
        /// </summary>
        public MstItemData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstItemData(MstItemData src) :
            base()
        {
            this.itemId = src.itemId;
            this.value = src.value;
            this.paramType = src.paramType;
            this.temperament = src.temperament;
        }

        public System.Int32 ItemId
        {
            get { return this.itemId; }
            set { this.itemId = value; }
        }

        public System.Int32 Value
        {
            get { return this.value; }
            // The field is named value, so this.value is needed to write the field; a bare value
            // here would assign the setter's parameter to itself.
            set { this.value = value; }
        }

        public ItemParamType ParamType
        {
            // An int with no matching ItemParamType member still casts without error, so callers
            // may get an unnamed enum value that fits no switch case.
            get { return (ItemParamType)this.paramType; }
            set { this.paramType = (int)value; }
        }

        public TemperamentKind Temperament
        {
            get { return (TemperamentKind)this.temperament; }
            set { this.temperament = (int)value; }
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
