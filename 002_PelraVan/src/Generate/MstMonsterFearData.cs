/*
 * Holds a single Unity-serialized integer, the minimum level, behind a plain property; the default
 * constructor runs the inherited Init and the copy constructor copies levelMin without it.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Monster fear row keyed by its minimum level.
    /// </summary>
    [Serializable]
    public class MstMonsterFearData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 levelMin;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterFearData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterFearData(MstMonsterFearData src) :
            base()
        {
            this.levelMin = src.levelMin;
        }

        /// <summary>
        /// No check ties levelMin to any range, so zero or negative values are kept as given.
        /// </summary>
        public System.Int32 LevelMin
        {
            get { return this.levelMin; }
            set { this.levelMin = value; }
        }

        /// <summary>
        /// The callbacks are empty and leave levelMin exactly as serialized.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
