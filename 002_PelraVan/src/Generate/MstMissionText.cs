/*
 * Holds the text for one quest mission: an Int32 questMissionTextId and two strings,
 * questMissionText and questMissionRewordText. Each field is a [SerializeField] member behind a
 * plain get/set property, with no formatting or lookup. The default constructor calls the
 * inherited Init; the copy constructor copies the three fields directly.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Quest mission text and reward text.
    /// </summary>
    [Serializable]
    public class MstMissionText : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 questMissionTextId;
        [UnityEngine.SerializeField]
        protected System.String questMissionText;
        /// <summary>
        /// Unity matches serialized data by field name, so renaming this field, spelling included,
        /// would stop existing data from filling it.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.String questMissionRewordText;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMissionText() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMissionText(MstMissionText src) :
            base()
        {
            // Copies the id and shares both string references; a null src throws
            // NullReferenceException here, and Init is not called.
            this.questMissionTextId = src.questMissionTextId;
            this.questMissionText = src.questMissionText;
            this.questMissionRewordText = src.questMissionRewordText;
        }

        public System.Int32 QuestMissionTextId
        {
            get { return this.questMissionTextId; }
            set { this.questMissionTextId = value; }
        }

        public System.String QuestMissionText
        {
            get { return this.questMissionText; }
            set { this.questMissionText = value; }
        }

        public System.String QuestMissionRewordText
        {
            get { return this.questMissionRewordText; }
            set { this.questMissionRewordText = value; }
        }

        /// <summary>
        /// Ints and strings need no conversion, so both hooks are empty.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
