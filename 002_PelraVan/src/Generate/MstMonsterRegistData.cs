/*
 * Holds one row with a single Unity-serialized integer id behind a pass-through property; the
 * default constructor runs the inherited Init and the copy constructor copies registId without
 * calling it.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Monster regional affinity row.
    /// </summary>
    [Serializable]
    public class MstMonsterRegistData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 registId;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterRegistData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterRegistData(MstMonsterRegistData src) :
            base()
        {
            // A null src throws NullReferenceException here.
            this.registId = src.registId;
        }

        public System.Int32 RegistId
        {
            get { return this.registId; }
            set { this.registId = value; }
        }

        /// <summary>
        /// The callbacks are empty and leave registId as serialized.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
