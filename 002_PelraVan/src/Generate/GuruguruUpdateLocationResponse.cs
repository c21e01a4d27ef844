/*
 * Response to the location update, returning the simulator slot list and the Guruguru Scout config
 * object.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruUpdateLocationResponse : JSONSerialize
    {
        public GuruguruUpdateLocationResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// グルグルスカウトシミュレータスロット情報のリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected GuruguruSlot[] guruguruSlots;
        /// <summary>
        /// Same slot array type that the user data response carries under the same field name.
        /// </summary>
        public GuruguruSlot[] GuruguruSlots
        {
            get { return this.guruguruSlots; }
            set { this.guruguruSlots = value; }
        }
        /// <summary>
        /// グルグルスカウト固有情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected GuruguruConfig config;
        public GuruguruConfig Config
        {
            get { return this.config; }
            set { this.config = value; }
        }
        #endregion
    }
}
