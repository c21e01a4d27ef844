/*
 * Holds one billing product record as plain fields that Unity's serializer and the JSONSerialize
 * base can both write and read back. A public property wraps each field, and a second constructor
 * copies another record field by field.
 */
namespace PelraVan.Generate
{
    [System.Serializable]
    public class MstBillingProduct : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// The fields are protected rather than public, so SerializeField is what puts them into
        /// Unity's serialized data; the properties below are the only public access.
        /// </summary>
        [UnityEngine.SerializeField]
        protected string productId;
        [UnityEngine.SerializeField]
        protected int osType;
        [UnityEngine.SerializeField]
        protected int productType;
        [UnityEngine.SerializeField]
        protected int paidCrystal;
        [UnityEngine.SerializeField]
        protected int freeCrystal;
        [UnityEngine.SerializeField]
        protected int price;
        [UnityEngine.SerializeField]
        protected string iconId;

		/// <summary>
		/// Default construction goes through Init, while the copy constructor below sets every
		/// field itself and skips Init.
		/// </summary>
		public MstBillingProduct()
		{
			Init();
		}

		/// <summary>
		/// Copies all seven fields from src; the strings become shared references, which is
		/// harmless because strings are immutable, and a null src throws NullReferenceException on
		/// the first read.
		/// </summary>
		public MstBillingProduct( MstBillingProduct src )
		{
            this.productId = src.productId;
            this.osType = src.osType;
            this.productType = src.productType;
            this.paidCrystal = src.paidCrystal;
            this.freeCrystal = src.freeCrystal;
            this.price = src.price;
            this.iconId = src.iconId;
		}

        /// <summary>
        /// Each setter stores its value with no check, so null strings or negative amounts are kept
        /// as given.
        /// </summary>
        public string ProductId { get { return productId; } set { productId = value; } }
        public int OsType { get { return osType; } set { osType = value; } }
        public int ProductType { get { return productType; } set { productType = value; } }
        public int PaidCrystal { get { return paidCrystal; } set { paidCrystal = value; } }
        public int FreeCrystal { get { return freeCrystal; } set { freeCrystal = value; } }
        public int Price { get { return price; } set { price = value; } }
        public string IconId { get { return iconId; } set { iconId = value; } }

        #region ISerializationCallbackReceiver
        /// <summary>
        /// Unity calls this after filling the fields from serialized data; the empty body means
        /// loaded values are used exactly as read.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
		#endregion //ISerializationCallbackReceiver
	}
}
