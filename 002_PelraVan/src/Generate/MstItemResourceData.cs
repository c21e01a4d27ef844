/*
 * Holds display data for one item: the Int32 itemId plus three strings, name, iconName and
 * description, each a [SerializeField] field with a get/set property that passes the value
 * through. The copy constructor shares the string references, which cannot let two copies affect
 * each other because System.String is immutable. The default constructor calls the inherited Init,
 * and both serialization hooks are empty.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Item display resources: name, icon and description.
    /// </summary>
    [Serializable]
    public class MstItemResourceData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 itemId;
        [UnityEngine.SerializeField]
        protected System.String name;
        [UnityEngine.SerializeField]
        protected System.String iconName;
        [UnityEngine.SerializeField]
        protected System.String description;

        /// <summary>
        /// constructor
        /// </summary>
        public MstItemResourceData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstItemResourceData(MstItemResourceData src) :
            base()
        {
            // Copies all four fields directly; a null src throws NullReferenceException on this
            // line, and this path never calls Init.
            this.itemId = src.itemId;
            this.name = src.name;
            this.iconName = src.iconName;
            this.description = src.description;
        }

        public System.Int32 ItemId
        {
            get { return this.itemId; }
            set { this.itemId = value; }
        }

        public System.String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public System.String IconName
        {
            get { return this.iconName; }
            set { this.iconName = value; }
        }

        public System.String Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Plain ints and strings need no conversion, so both hooks do nothing when Unity
        /// serializes or deserializes this row.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
