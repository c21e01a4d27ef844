/*
 * Holds one accessory row of three Int32 columns, accessoriesId, abillityId and skillId, each a
 * [SerializeField] field behind a get/set property that passes the value through unchanged. The
 * default constructor calls the inherited Init, while the copy constructor duplicates a row field
 * by field. The ISerializationCallbackReceiver hooks do nothing here.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Accessory row: the ability and skill granted by an accessory.
    /// </summary>
    [Serializable]
    public class MstAccessoriesData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 accessoriesId;
        [UnityEngine.SerializeField]
        protected System.Int32 abillityId;
        [UnityEngine.SerializeField]
        protected System.Int32 skillId;

        /// <summary>
        /// constructor
        /// </summary>
        public MstAccessoriesData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstAccessoriesData(MstAccessoriesData src) :
            base()
        {
            // Copies the three ints directly; a null src throws NullReferenceException on this
            // line, and this path never calls Init.
            this.accessoriesId = src.accessoriesId;
            this.abillityId = src.abillityId;
            this.skillId = src.skillId;
        }

        public System.Int32 AccessoriesId
        {
            get { return this.accessoriesId; }
            set { this.accessoriesId = value; }
        }

        public System.Int32 AbillityId
        {
            get { return this.abillityId; }
            set { this.abillityId = value; }
        }

        public System.Int32 SkillId
        {
            get { return this.skillId; }
            set { this.skillId = value; }
        }

        /// <summary>
        /// With only Int32 fields there is nothing to convert before or after Unity serializes the
        /// row, so both hooks stay empty.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
