/*
 * Holds one cartridge record as plain serialized fields, with a public property over each field
 * and a constructor that copies another record. The class uses the same layout as the billing
 * product record: protected SerializeField storage, an Init call on default construction and empty
 * Unity serialization callbacks.
 */
namespace PelraVan.Generate
{
    [System.Serializable]
    public class MstCartridge : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// Unity includes these protected fields only because of SerializeField; code outside the
        /// class reaches them through the properties.
        /// </summary>
        [UnityEngine.SerializeField]
        protected int cartridgeType;
        [UnityEngine.SerializeField]
        protected string name;
        [UnityEngine.SerializeField]
        protected string description;
        [UnityEngine.SerializeField]
        protected int itemId;
        [UnityEngine.SerializeField]
        protected int requireDistance;
        [UnityEngine.SerializeField]
        protected int initialAmount;
        [UnityEngine.SerializeField]
        protected int isValid;

		/// <summary>
		/// Init runs here but not in the copy constructor, which fills all seven fields from its
		/// source instead.
		/// </summary>
		public MstCartridge()
		{
			Init();
		}

		/// <summary>
		/// A field-by-field copy in which name and description share string references with src; a
		/// null src throws NullReferenceException.
		/// </summary>
		public MstCartridge( MstCartridge src )
		{
            this.cartridgeType = src.cartridgeType;
            this.name = src.name;
            this.description = src.description;
            this.itemId = src.itemId;
            this.requireDistance = src.requireDistance;
            this.initialAmount = src.initialAmount;
            this.isValid = src.isValid;
		}

        public int CartridgeType { get { return cartridgeType; } set { cartridgeType = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string Description { get { return description; } set { description = value; } }
        public int ItemId { get { return itemId; } set { itemId = value; } }
        public int RequireDistance { get { return requireDistance; } set { requireDistance = value; } }
        public int InitialAmount { get { return initialAmount; } set { initialAmount = value; } }
        /// <summary>
        /// IsValid is stored as an int, not a bool, and nothing in this class limits it to
        /// particular values.
        /// </summary>
        public int IsValid { get { return isValid; } set { isValid = value; } }

        #region ISerializationCallbackReceiver
        /// <summary>
        /// An empty body means no adjustment happens after Unity loads the fields.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        /// <summary>
        /// An empty body means the fields are written exactly as they are held.
        /// </summary>
        public void OnBeforeSerialize()
        {
        }
		#endregion //ISerializationCallbackReceiver
	}
}
