namespace PelraVan
{
	/// <summary>
	/// White 1, Silver 2, Gold 3; the zero default names no member.
	/// </summary>
	public enum QuestDropKind
	{
		White = 1,
		Silver,
		Gold
	}
}
