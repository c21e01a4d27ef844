namespace PelraVan
{
	/// <summary>
	/// Exp 1, Stamina 2 and Drop 3 match QuestAttachType's ExpUp, StaminaDown and DropUp by value.
	/// </summary>
	public enum QuestAdditionalEffectTarget
	{
		Exp = 1,
		Stamina,
		Drop
	}
}
