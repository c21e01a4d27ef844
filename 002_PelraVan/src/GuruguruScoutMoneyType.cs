namespace PelraVan
{
	/// <summary>
	/// 支払い手段.
	/// </summary>
	public enum GuruguruScoutMoneyType
	{
		None = 0,
		Crystal = 1,
		CrystalToll = 2,
		/// <summary>
		/// Gold is 3 here but 4 in GachaKind; don't cast between them.
		/// </summary>
		Gold = 3,
	}
}
