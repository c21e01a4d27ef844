namespace PelraVan
{
	/// <summary>
	/// None 0, Normal 1, SecretBook 2, Gift 3, with None as the default.
	/// </summary>
	public enum SkillMasteryType
	{
		None,
		Normal,
		SecretBook,
		Gift
	}
}
