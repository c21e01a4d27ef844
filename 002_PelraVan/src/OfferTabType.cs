namespace PelraVan
{
	/// <summary>
	/// Four members numbered 0 to 3, where Group_n holds the value n.
	/// </summary>
	public enum OfferTabType
	{
		None,
		Group_1,
		Group_2,
		Group_3
	}
}
