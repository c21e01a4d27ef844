namespace PelraVan
{
	/// <summary>
	/// One member, Drop = 1, so the zero default matches no named value.
	/// </summary>
	public enum QuestSpecialActionType
	{
		Drop = 1
	}
}
