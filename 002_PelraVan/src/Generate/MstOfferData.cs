/*
 * A master-data row holding one offer id, which JSONSerialize reads and writes under the key
 * "offerId" taken from the protected field's name.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Offer row.
    /// </summary>
    [Serializable]
    public class MstOfferData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// Renaming this field renames its JSON key.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 offerId;

        /// <summary>
        /// constructor
        /// </summary>
        public MstOfferData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstOfferData(MstOfferData src) :
            base()
        {
            // Copies the id without calling Init.
            this.offerId = src.offerId;
        }

        public System.Int32 OfferId
        {
            get { return this.offerId; }
            set { this.offerId = value; }
        }

        /// <summary>
        /// Empty post-load hook.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
