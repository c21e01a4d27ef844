namespace PelraVan
{
	/// <summary>
	/// Four implicit members, None 0 through Crystal 3, with None as the default.
	/// </summary>
	public enum RankUpReward
	{
		None,
		Monster,
		Item,
		Crystal
	}
}
