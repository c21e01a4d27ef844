/*
 * Response to the cartridge list request, returning the cartridges as an array and one flag that
 * says whether the warp move was rejected.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutGetCartridgeListResponse : JSONSerialize
    {
        public GuruguruScoutGetCartridgeListResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// カートリッジ情報のリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected Cartridge[] cartridgeList;
        public Cartridge[] CartridgeList
        {
            get { return this.cartridgeList; }
            set { this.cartridgeList = value; }
        }
        /// <summary>
        /// ワープ移動前後の距離が移動可能距離未満であり，ワープ不可能になった場合は true = ワープ不可能
        /// </summary>
        [UnityEngine.SerializeField]
        protected bool isInvalidMove;
        /// <summary>
        /// Only true marks the warp as impossible. False, the default for a bool, leaves the move
        /// allowed.
        /// </summary>
        public bool IsInvalidMove
        {
            get { return this.isInvalidMove; }
            set { this.isInvalidMove = value; }
        }
        #endregion
    }
}
