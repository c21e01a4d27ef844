namespace PelraVan
{
	/// <summary>
	/// Six members numbered 0 to 5 in declared order, from None to End.
	/// </summary>
	public enum PlayProgress
	{
		None,
		StartScenario,
		BattleStage,
		Result,
		EndScenario,
		End
	}
}
