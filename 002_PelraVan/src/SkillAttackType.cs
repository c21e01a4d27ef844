namespace PelraVan
{
	/// <summary>
	/// None is 0, then Hit to Special take 1 to 4, the same values RegistType gives those names.
	/// </summary>
	public enum SkillAttackType
	{
		None,
		Hit,
		Slash,
		Energy,
		Special
	}
}
