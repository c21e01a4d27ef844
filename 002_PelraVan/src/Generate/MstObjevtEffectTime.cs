/*
 * A master-data row holding one integer time value, kept in a protected [SerializeField] field
 * that JSONSerialize maps to the JSON key "damageBombTime".
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Object effect timing row.
    /// </summary>
    [Serializable]
    public class MstObjevtEffectTime : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// This class enforces no unit or range; the value is stored as loaded.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 damageBombTime;

        /// <summary>
        /// constructor
        /// </summary>
        public MstObjevtEffectTime() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstObjevtEffectTime(MstObjevtEffectTime src) :
            base()
        {
            // Copies the value; Init is skipped.
            this.damageBombTime = src.damageBombTime;
        }

        public System.Int32 DamageBombTime
        {
            get { return this.damageBombTime; }
            set { this.damageBombTime = value; }
        }

        /// <summary>
        /// Empty: nothing is derived after load.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
