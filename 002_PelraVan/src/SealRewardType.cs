namespace PelraVan
{
	/// <summary>
	/// Five implicit members: None 0, Monster 1, Item 2, Seal 3, Gate 4.
	/// </summary>
	public enum SealRewardType
	{
		None,
		Monster,
		Item,
		Seal,
		Gate
	}
}
