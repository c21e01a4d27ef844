namespace PelraVan
{
	/// <summary>
	/// プロダクトタイプ.
	/// </summary>
	public enum BillingProductType : int
	{
		/// <summary>
		/// None is 0, the default for an unset product type.
		/// </summary>
		None = 0,
		Usually,
		Daily
	};
}
