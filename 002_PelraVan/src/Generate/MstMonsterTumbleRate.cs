/*
 * A master-data row whose only data is a stability value; JSONSerialize finds the protected
 * [SerializeField] field and maps it to the JSON key "stabilityValue".
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Tumble rate row keyed by stability value.
    /// </summary>
    [Serializable]
    public class MstMonsterTumbleRate : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// The field name doubles as the JSON key, so a rename affects saved data.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 stabilityValue;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterTumbleRate() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterTumbleRate(MstMonsterTumbleRate src) :
            base()
        {
            // Copies the one field and skips Init.
            this.stabilityValue = src.stabilityValue;
        }

        public System.Int32 StabilityValue
        {
            get { return this.stabilityValue; }
            set { this.stabilityValue = value; }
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
