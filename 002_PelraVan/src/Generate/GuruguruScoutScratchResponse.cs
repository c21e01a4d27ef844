/*
 * Response to the scratch request, splitting seals into two arrays of the same seal type: one for
 * the seals returned normally and one for those that failed validation. It also returns the
 * player's Guruguru cans.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutScratchResponse : JSONSerialize
    {
        public GuruguruScoutScratchResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// シール情報のリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected Seal[] sealList;
        public Seal[] SealList
        {
            get { return this.sealList; }
            set { this.sealList = value; }
        }
        /// <summary>
        /// バリデーションエラーシール情報のリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected Seal[] errorSealList;
        /// <summary>
        /// Seals rejected by validation come back here rather than in sealList, so a caller that
        /// reads only sealList will miss them.
        /// </summary>
        public Seal[] ErrorSealList
        {
            get { return this.errorSealList; }
            set { this.errorSealList = value; }
        }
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
