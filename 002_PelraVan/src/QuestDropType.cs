namespace PelraVan
{
	/// <summary>
	/// Every member but None equals PresentType's same-named value, and 1 and 7 stay unnamed.
	/// </summary>
	public enum QuestDropType
	{
		None,
		Gold = 2,
		PlatinumGem,
		Item,
		Monster,
		SecretBook,
		Cartridge = 8,
		Heart
	}
}
