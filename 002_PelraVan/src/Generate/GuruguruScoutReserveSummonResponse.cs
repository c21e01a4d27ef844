/*
 * Response to the summon reservation, giving the G-BOX completion time as a string. This class
 * does no parsing, so turning it into a date is up to the reader.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutReserveSummonResponse : JSONSerialize
    {
        public GuruguruScoutReserveSummonResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// G-BOXが完成する日時
        /// </summary>
        [UnityEngine.SerializeField]
        protected string completeDate;
        public string CompleteDate
        {
            get { return this.completeDate; }
            set { this.completeDate = value; }
        }
        #endregion
    }
}
