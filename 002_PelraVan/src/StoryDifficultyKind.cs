namespace PelraVan
{
	/// <summary>
	/// NORMAL = 1 and HARD = 2, one below QuestDifficultyKind's same-named members.
	/// </summary>
	public enum StoryDifficultyKind
	{
		NORMAL = 1,
		HARD
	}
}
