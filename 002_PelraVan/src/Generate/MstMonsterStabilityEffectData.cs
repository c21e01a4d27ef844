/*
 * A master-data row carrying a single stability value; JSONSerialize picks up the protected
 * [SerializeField] field and reads and writes it under the key "stabilityValue".
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Stability effect row keyed by stability value.
    /// </summary>
    [Serializable]
    public class MstMonsterStabilityEffectData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// Its name is the JSON key, so renaming it stops existing data from loading into it.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 stabilityValue;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterStabilityEffectData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterStabilityEffectData(MstMonsterStabilityEffectData src) :
            base()
        {
            // Copies the value and skips Init, unlike the parameterless constructor.
            this.stabilityValue = src.stabilityValue;
        }

        public System.Int32 StabilityValue
        {
            get { return this.stabilityValue; }
            set { this.stabilityValue = value; }
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
