namespace PelraVan
{
	/// <summary>
	/// Four sort keys numbered 0 to 3, with Rarity as the default.
	/// </summary>
	public enum PresentItemDataSortType
	{
		Rarity,
		ItemKind,
		Id,
		MonsterOrItem
	}
}
