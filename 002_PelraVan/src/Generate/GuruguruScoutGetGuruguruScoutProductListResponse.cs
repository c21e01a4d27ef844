/*
 * Response to the product list request, pairing the products on sale with the player's held
 * Guruguru cans so that both come back from one call.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutGetGuruguruScoutProductListResponse : JSONSerialize
    {
        public GuruguruScoutGetGuruguruScoutProductListResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// グルグルスカウトで販売している商品リスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected ShopProduct[] productList;
        public ShopProduct[] ProductList
        {
            get { return this.productList; }
            set { this.productList = value; }
        }
        /// <summary>
        /// 所持しているグルグル缶のリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected Heart[] heartList;
        /// <summary>
        /// The same heart array type carries the can holdings in the seal list, item, scratch and
        /// home status responses.
        /// </summary>
        public Heart[] HeartList
        {
            get { return this.heartList; }
            set { this.heartList = value; }
        }
        #endregion
    }
}
