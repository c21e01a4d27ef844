namespace PelraVan
{
	/// <summary>
	/// EASY = 1 up to EXTRA_HARD = 6, so numeric order follows declared order.
	/// </summary>
	public enum QuestDifficultyKind
	{
		EASY = 1,
		NORMAL,
		HARD,
		VERY_HARD,
		SUPER_HARD,
		EXTRA_HARD
	}
}
