namespace PelraVan
{
	/// <summary>
	/// None 0, Play 1, Clear 2, so Clear compares greater than Play.
	/// </summary>
	public enum QuestClearKind
	{
		None,
		Play,
		Clear
	}
}
