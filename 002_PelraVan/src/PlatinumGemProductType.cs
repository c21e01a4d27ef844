namespace PelraVan
{
	/// <summary>
	/// Three members and no None: Monster, at 0, is the default value.
	/// </summary>
	public enum PlatinumGemProductType
	{
		Monster,
		RaiseItem,
		EvolutionItem
	}
}
