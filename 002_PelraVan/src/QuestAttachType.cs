namespace PelraVan
{
	/// <summary>
	/// Values run 1 to 3, so zero, the default, names no member here.
	/// </summary>
	public enum QuestAttachType
	{
		ExpUp = 1,
		StaminaDown,
		DropUp
	}
}
