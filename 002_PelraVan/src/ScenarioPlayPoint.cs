namespace PelraVan
{
	/// <summary>
	/// QuestStart = 1 through Encountered = 5, so the zero default is unnamed.
	/// </summary>
	public enum ScenarioPlayPoint
	{
		QuestStart = 1,
		QuestClear,
		RegionMap,
		StageStart,
		Encountered
	}
}
