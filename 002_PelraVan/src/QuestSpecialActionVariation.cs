namespace PelraVan
{
	/// <summary>
	/// Seven members valued 1 to 7, with DamageBom first and Poison last.
	/// </summary>
	public enum QuestSpecialActionVariation
	{
		DamageBom = 1,
		ReductionBom,
		Fire,
		Water,
		Hypnotism,
		Whacked,
		Poison
	}
}
