/*
 * Holds one quest mission row of four Int32 fields. Three have properties here: the group id, the
 * reward type cast to PresentType, and the text id. questMissionRewardDetail is still serialized
 * and copied by the copy constructor but has no accessor in this class. The default constructor
 * calls the inherited Init, and both serialization hooks are empty.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Quest mission row: group, reward type and detail, text id.
    /// </summary>
    [Serializable]
    public class MstMissionData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 questMissionGroupId;
        [UnityEngine.SerializeField]
        protected System.Int32 questMissionRewardType;
        /// <summary>
        /// Protected, so a derived class can read and write it; Unity serializes it through
        /// [SerializeField] whether or not any property exposes it.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 questMissionRewardDetail;
        [UnityEngine.SerializeField]
        protected System.Int32 questMissionTextId;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMissionData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMissionData(MstMissionData src) :
            base()
        {
            this.questMissionGroupId = src.questMissionGroupId;
            this.questMissionRewardType = src.questMissionRewardType;
            this.questMissionRewardDetail = src.questMissionRewardDetail;
            this.questMissionTextId = src.questMissionTextId;
        }

        public System.Int32 QuestMissionGroupId
        {
            get { return this.questMissionGroupId; }
            set { this.questMissionGroupId = value; }
        }

        public PresentType QuestMissionRewardType
        {
            // Casts the stored int both ways; an int that names no PresentType member yields an
            // unnamed enum value rather than an error.
            get { return (PresentType)this.questMissionRewardType; }
            set { this.questMissionRewardType = (int)value; }
        }

        // QuestMissionRewardDetail is declared by PelraVan.MstMissionData (it maps heart rewards to item ids).

        public System.Int32 QuestMissionTextId
        {
            // Same name and type as the questMissionTextId field of MstMissionText, though nothing
            // in this class looks up that row.
            get { return this.questMissionTextId; }
            set { this.questMissionTextId = value; }
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
