/*
 * Response to the gold pen request, returning the released seal and the recovered cartridge as
 * single objects rather than arrays.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutUseGoldPenResponse : JSONSerialize
    {
        public GuruguruScoutUseGoldPenResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// 解放したシール情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected Seal seal;
        public Seal Seal
        {
            get { return this.seal; }
            set { this.seal = value; }
        }
        /// <summary>
        /// 回復したカートリッジの情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected Cartridge cartridge;
        /// <summary>
        /// A single cartridge object, matching the single cartridge id sent in the request.
        /// </summary>
        public Cartridge Cartridge
        {
            get { return this.cartridge; }
            set { this.cartridge = value; }
        }
        #endregion
    }
}
