namespace PelraVan
{
	/// <summary>
	/// Story = 1 through SecretBook = 5, so zero, the default, is unnamed.
	/// </summary>
	public enum QuestType
	{
		Story = 1,
		Scout,
		Special,
		Ticket,
		SecretBook
	}
}
