/*
 * A master-data row with one integer id, read from and written to JSON by JSONSerialize under the
 * key "id", the protected field's name.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Passing skill first-name lottery row.
    /// </summary>
    [Serializable]
    public class MstPassingSkillFirstNameLottery : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// Changing this field's name changes the key LoadJson reads.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 id;

        /// <summary>
        /// constructor
        /// </summary>
        public MstPassingSkillFirstNameLottery() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstPassingSkillFirstNameLottery(MstPassingSkillFirstNameLottery src) :
            base()
        {
            // Copies the id and skips Init.
            this.id = src.id;
        }

        public System.Int32 Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Empty hook; Fill calls it after setting the id.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
