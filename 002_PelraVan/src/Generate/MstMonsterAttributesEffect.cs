/*
 * Holds one row of an attribute matchup table: the attacker's attribute, stored as an int and
 * exposed as AttributeKind, and one Int32 value for each of five defender attributes, Fire, Water,
 * Forest, Light and Dark. The defender side is five named columns rather than a list indexed by
 * AttributeKind, so a caller picks the column for a defender attribute itself. Nothing here checks
 * ranges. The default constructor calls the inherited Init, and the copy constructor copies all
 * six fields.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Attribute affinity: percentage of an attacker attribute against each defender attribute.
    /// </summary>
    [Serializable]
    public class MstMonsterAttributesEffect : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 attackerAttribute;
        /// <summary>
        /// The five values are plain Int32 and read back exactly as loaded; adding another defender
        /// attribute needs a new field, property and copy line, since nothing maps AttributeKind to
        /// a column.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 attributeValueFire;
        [UnityEngine.SerializeField]
        protected System.Int32 attributeValueWater;
        [UnityEngine.SerializeField]
        protected System.Int32 attributeValueForest;
        [UnityEngine.SerializeField]
        protected System.Int32 attributeValueLight;
        [UnityEngine.SerializeField]
        protected System.Int32 attributeValueDark;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterAttributesEffect() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterAttributesEffect(MstMonsterAttributesEffect src) :
            base()
        {
            // Copies all six fields in declaration order; src must not be null, and Init is not
            // called on this path.
            this.attackerAttribute = src.attackerAttribute;
            this.attributeValueFire = src.attributeValueFire;
            this.attributeValueWater = src.attributeValueWater;
            this.attributeValueForest = src.attributeValueForest;
            this.attributeValueLight = src.attributeValueLight;
            this.attributeValueDark = src.attributeValueDark;
        }

        public AttributeKind AttackerAttribute
        {
            // The cast accepts any int, so a row whose attackerAttribute names no AttributeKind
            // member still loads and returns that unnamed value.
            get { return (AttributeKind)this.attackerAttribute; }
            set { this.attackerAttribute = (int)value; }
        }

        public System.Int32 AttributeValueFire
        {
            get { return this.attributeValueFire; }
            set { this.attributeValueFire = value; }
        }

        public System.Int32 AttributeValueWater
        {
            get { return this.attributeValueWater; }
            set { this.attributeValueWater = value; }
        }

        public System.Int32 AttributeValueForest
        {
            get { return this.attributeValueForest; }
            set { this.attributeValueForest = value; }
        }

        public System.Int32 AttributeValueLight
        {
            get { return this.attributeValueLight; }
            set { this.attributeValueLight = value; }
        }

        public System.Int32 AttributeValueDark
        {
            get { return this.attributeValueDark; }
            set { this.attributeValueDark = value; }
        }

        /// <summary>
        /// Only ints are stored, so both hooks are empty when Unity serializes or deserializes this
        /// row.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
