using System;

namespace PelraVan
{
	/// <summary>
	/// クリスタ、従量課金商品の購入ウィンドウ.
	/// </summary>
	public interface ICrystalPurchaseGUI
	{
		/// <summary>
		/// 資金決済ボタンのコールバック.
		/// </summary>
		Action OnClickEconomicButton { get; set; }

		/// <summary>
		/// 特定商取引ボタンのコールバック.
		/// </summary>
		Action OnClickSpecifiedCommercialButton { get; set; }

		/// <summary>
		/// 購入ボタンのコールバック.
		/// </summary>
		Action<CrystalPurchaseButton> OnClickCrystalPurchaseButton { get; set; }

		/// <summary>
		/// 所持クリスタ数.
		/// </summary>
		int RemainingMoney { get; }

		void Setup();
		/// <summary>
		/// The list parameter may be omitted, so implementations must accept null for it.
		/// </summary>
		void PurchaseListCreate( int amaount, int limit, BillingProduct[] list = null );
	}
}
