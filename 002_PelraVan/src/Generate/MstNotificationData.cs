/*
 * A master-data row holding one notice id, stored in a protected [SerializeField] field that
 * JSONSerialize reads and writes under the key "noticeId".
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Notification row.
    /// </summary>
    [Serializable]
    public class MstNotificationData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// The JSON key comes from this field name.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 noticeId;

        /// <summary>
        /// constructor
        /// </summary>
        public MstNotificationData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstNotificationData(MstNotificationData src) :
            base()
        {
            // Copies the id directly; Init is not called here.
            this.noticeId = src.noticeId;
        }

        public System.Int32 NoticeId
        {
            get { return this.noticeId; }
            set { this.noticeId = value; }
        }

        /// <summary>
        /// Empty hook that Fill calls after load.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
