/*
 * Holds one monster exchange row of nine integer values, an id plus gem and gold amounts, as
 * Unity-serialized fields with matching pass-through properties. Nothing here converts, checks or
 * combines the values; callers read them as stored. The default constructor calls the inherited
 * Init, and the copy constructor copies all nine fields instead. The same set of exchange fields
 * also appears in MstMonsterRarityConstantData.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Monster exchange values: gems and gold gained by converting a monster.
    /// </summary>
    [Serializable]
    public class MstMonsterExchangeData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// Protected SerializeField fields let Unity persist the row while keeping storage
        /// non-public; derived classes can still reach them directly.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeId;
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeGemValuePlatinum;
        /// <summary>
        /// The numbered gem values are five separate fields rather than an array, so each is
        /// serialized and copied under its own name, and adding a sixth means a new field, property
        /// and copy line.
        /// </summary>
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
        public MstMonsterExchangeData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterExchangeData(MstMonsterExchangeData src) :
            base()
        {
            // The copy constructor does not call Init; it fills every field from src, so a null
            // src throws NullReferenceException here.
            this.exchangeId = src.exchangeId;
            this.exchangeGemValuePlatinum = src.exchangeGemValuePlatinum;
            this.exchangeGemValue_1 = src.exchangeGemValue_1;
            this.exchangeGemValue_2 = src.exchangeGemValue_2;
            this.exchangeGemValue_3 = src.exchangeGemValue_3;
            this.exchangeGemValue_4 = src.exchangeGemValue_4;
            this.exchangeGemValue_5 = src.exchangeGemValue_5;
            this.exchangeGemGold = src.exchangeGemGold;
            this.exchangeGold = src.exchangeGold;
        }

        public System.Int32 ExchangeId
        {
            get { return this.exchangeId; }
            set { this.exchangeId = value; }
        }

        /// <summary>
        /// The properties apply no range checks, so negative or zero amounts are stored and
        /// returned unchanged.
        /// </summary>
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
        /// Both callbacks are empty, so Unity writes and restores the fields as they are with no
        /// extra conversion step.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
