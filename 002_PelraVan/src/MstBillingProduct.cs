using UnityEngine;

namespace PelraVan {
	/// <summary>
	/// 課金商品情報
	/// </summary>
	[System.Serializable]
	public class MstBillingProduct : PelraVan.Generate.MstBillingProduct
	{
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public MstBillingProduct()
		{
		}

		/// <summary>
		/// 指定付きのコンストラクタ
		/// </summary>
		public MstBillingProduct( SimpleJSON.JSONNode json )
		{
			// Populates the product from the given JSON node.
			this.LoadJson( json );
		}

		/// <summary>
		/// デフォルトコンストラクタのようなもの
		/// </summary>
		public override void Init()
		{
		}
		
	}
}
