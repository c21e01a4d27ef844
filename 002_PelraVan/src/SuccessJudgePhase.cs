namespace PelraVan
{
	/// <summary>
	/// None is 0, then Small, Medium and Large ascend from 1 to 3.
	/// </summary>
	public enum SuccessJudgePhase
	{
		None,
		Small,
		Medium,
		Large
	}
}
