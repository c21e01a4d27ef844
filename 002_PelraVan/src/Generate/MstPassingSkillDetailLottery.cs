/*
 * A master-data row holding a single integer id; JSONSerialize finds the protected
 * [SerializeField] field and maps it to the JSON key "id".
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Passing skill detail lottery row.
    /// </summary>
    [Serializable]
    public class MstPassingSkillDetailLottery : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// The field name is the JSON key, so it must stay "id" for existing data to load.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 id;

        /// <summary>
        /// constructor
        /// </summary>
        public MstPassingSkillDetailLottery() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstPassingSkillDetailLottery(MstPassingSkillDetailLottery src) :
            base()
        {
            // Copies the id; Init is not run.
            this.id = src.id;
        }

        public System.Int32 Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
