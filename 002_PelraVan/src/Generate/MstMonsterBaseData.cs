/*
 * Holds one monster base row: an Int32 id, a name string and four ints that the properties expose
 * as RarityKind, PositionKind, AttributeKind and RaceType. Each enum property casts on read and
 * write, so the serialized data keeps plain numbers and any unnamed value passes through
 * unchanged. The default constructor calls the inherited Init, the copy constructor copies all six
 * fields, and the serialization hooks are empty.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Monster base row: name, rarity, position, attribute and race.
    /// </summary>
    [Serializable]
    public class MstMonsterBaseData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 monsterBaseId;
        /// <summary>
        /// Shared by reference in the copy constructor; strings are immutable, so two copies cannot
        /// change each other's name through it.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.String name;
        /// <summary>
        /// rarity, position, attribute and race stay int in storage, so renumbering a member of
        /// their enum types changes how existing data reads back.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 rarity;
        [UnityEngine.SerializeField]
        protected System.Int32 position;
        [UnityEngine.SerializeField]
        protected System.Int32 attribute;
        [UnityEngine.SerializeField]
        protected System.Int32 race;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterBaseData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterBaseData(MstMonsterBaseData src) :
            base()
        {
            // Copies each field in declaration order; a field added to the class also needs a line
            // here, or copies keep its default.
            this.monsterBaseId = src.monsterBaseId;
            this.name = src.name;
            this.rarity = src.rarity;
            this.position = src.position;
            this.attribute = src.attribute;
            this.race = src.race;
        }

        public System.Int32 MonsterBaseId
        {
            get { return this.monsterBaseId; }
            set { this.monsterBaseId = value; }
        }

        public System.String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public RarityKind Rarity
        {
            get { return (RarityKind)this.rarity; }
            set { this.rarity = (int)value; }
        }

        public PositionKind Position
        {
            get { return (PositionKind)this.position; }
            set { this.position = (int)value; }
        }

        public AttributeKind Attribute
        {
            get { return (AttributeKind)this.attribute; }
            set { this.attribute = (int)value; }
        }

        public RaceType Race
        {
            get { return (RaceType)this.race; }
            set { this.race = (int)value; }
        }

        /// <summary>
        /// Ints and one string need no conversion, so both hooks are empty.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
