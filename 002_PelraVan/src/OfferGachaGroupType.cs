namespace PelraVan
{
	/// <summary>
	/// None is 0, and Rarity1 through Rarity5Over run from 1 to 5.
	/// </summary>
	public enum OfferGachaGroupType
	{
		None,
		Rarity1,
		Rarity2,
		Rarity3,
		Rarity4,
		Rarity5Over
	}
}
