namespace PelraVan
{
	/// <summary>
	/// Buy 0, PriceLimit 1, CrystalLimit 2, with Buy as the default value.
	/// </summary>
	public enum ShopCrystalBuyType
	{
		Buy,
		PriceLimit,
		CrystalLimit
	}
}
