/*
 * Response to the item request, returning only the player's held Guruguru cans, in the same heart
 * array type the other responses use.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutObtainItemResponse : JSONSerialize
    {
        public GuruguruScoutObtainItemResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// 所持グルグル缶のリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected Heart[] heartList;
        public Heart[] HeartList
        {
            get { return this.heartList; }
            set { this.heartList = value; }
        }
        #endregion
    }
}
