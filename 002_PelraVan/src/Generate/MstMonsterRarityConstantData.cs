/*
 * Holds one per-rarity constants row as fifteen Unity-serialized integers: the rarity, level and
 * charisma caps, four maximum-addition values named like MstMonsterRaiseData's, and eight exchange
 * values named like MstMonsterExchangeData's. Rarity is the only field converted on access,
 * between int and RarityKind; the rest pass through unchanged. The default constructor calls the
 * inherited Init, and the copy constructor copies all fifteen fields instead. The serialization
 * callbacks are empty.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Per-rarity constants: level and charisma caps, raise caps, exchange values.
    /// </summary>
    [Serializable]
    public class MstMonsterRarityConstantData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// Rarity is kept as an int so Unity can serialize it; the RarityKind property converts it
        /// on each get and set.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 rarity;
        /// <summary>
        /// Nothing here checks maxLevel against any level row; zero or negative values are stored
        /// as given.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 maxLevel;
        [UnityEngine.SerializeField]
        protected System.Int32 maxCharisma;
        /// <summary>
        /// These four fields repeat the names and types of MstMonsterRaiseData's, but the two
        /// classes share no code, so nothing here keeps them in step.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 maxAddAtk;
        [UnityEngine.SerializeField]
        protected System.Int32 maxAddDef;
        [UnityEngine.SerializeField]
        protected System.Int32 maxAddHp;
        [UnityEngine.SerializeField]
        protected System.Int32 maxAddSpd;
        /// <summary>
        /// The same eight exchange fields as MstMonsterExchangeData, kept as separate fields in the
        /// same order; no code here links the two classes.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeGemValuePlatinum;
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeGemValue_1;
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeGemValue_2;
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeGemValue_3;
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeGemValue_4;
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeGemValue_5;
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeGemGold;
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeGold;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterRarityConstantData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterRarityConstantData(MstMonsterRarityConstantData src) :
            base()
        {
            // The copy constructor lists every field by hand; since it does not call Init, a field
            // added to the class but left out here would keep its type default in copies. A null
            // src throws NullReferenceException.
            this.rarity = src.rarity;
            this.maxLevel = src.maxLevel;
            this.maxCharisma = src.maxCharisma;
            this.maxAddAtk = src.maxAddAtk;
            this.maxAddDef = src.maxAddDef;
            this.maxAddHp = src.maxAddHp;
            this.maxAddSpd = src.maxAddSpd;
            this.exchangeGemValuePlatinum = src.exchangeGemValuePlatinum;
            this.exchangeGemValue_1 = src.exchangeGemValue_1;
            this.exchangeGemValue_2 = src.exchangeGemValue_2;
            this.exchangeGemValue_3 = src.exchangeGemValue_3;
            this.exchangeGemValue_4 = src.exchangeGemValue_4;
            this.exchangeGemValue_5 = src.exchangeGemValue_5;
            this.exchangeGemGold = src.exchangeGemGold;
            this.exchangeGold = src.exchangeGold;
        }

        public RarityKind Rarity
        {
            // The cast is unchecked, so a stored int with no RarityKind member is returned as that
            // raw enum value rather than rejected.
            get { return (RarityKind)this.rarity; }
            set { this.rarity = (int)value; }
        }

        public System.Int32 MaxLevel
        {
            get { return this.maxLevel; }
            set { this.maxLevel = value; }
        }

        /// <summary>
        /// The charisma cap is returned as stored; nothing in this class compares any value against
        /// it.
        /// </summary>
        public System.Int32 MaxCharisma
        {
            get { return this.maxCharisma; }
            set { this.maxCharisma = value; }
        }

        public System.Int32 MaxAddAtk
        {
            get { return this.maxAddAtk; }
            set { this.maxAddAtk = value; }
        }

        public System.Int32 MaxAddDef
        {
            get { return this.maxAddDef; }
            set { this.maxAddDef = value; }
        }

        public System.Int32 MaxAddHp
        {
            get { return this.maxAddHp; }
            set { this.maxAddHp = value; }
        }

        public System.Int32 MaxAddSpd
        {
            get { return this.maxAddSpd; }
            set { this.maxAddSpd = value; }
        }

        public System.Int32 ExchangeGemValuePlatinum
        {
            get { return this.exchangeGemValuePlatinum; }
            set { this.exchangeGemValuePlatinum = value; }
        }

        public System.Int32 ExchangeGemValue_1
        {
            get { return this.exchangeGemValue_1; }
            set { this.exchangeGemValue_1 = value; }
        }

        public System.Int32 ExchangeGemValue_2
        {
            get { return this.exchangeGemValue_2; }
            set { this.exchangeGemValue_2 = value; }
        }

        public System.Int32 ExchangeGemValue_3
        {
            get { return this.exchangeGemValue_3; }
            set { this.exchangeGemValue_3 = value; }
        }

        public System.Int32 ExchangeGemValue_4
        {
            get { return this.exchangeGemValue_4; }
            set { this.exchangeGemValue_4 = value; }
        }

        public System.Int32 ExchangeGemValue_5
        {
            get { return this.exchangeGemValue_5; }
            set { this.exchangeGemValue_5 = value; }
        }

        public System.Int32 ExchangeGemGold
        {
            get { return this.exchangeGemGold; }
            set { this.exchangeGemGold = value; }
        }

        public System.Int32 ExchangeGold
        {
            get { return this.exchangeGold; }
            set { this.exchangeGold = value; }
        }

        /// <summary>
        /// Both callbacks do nothing, so Unity restores the fields exactly as stored.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
