namespace PelraVan
{
	/// <summary>
	/// None 0, then Animal 1 to God 9; RegistType lists these nine names at 10 to 18.
	/// </summary>
	public enum RaceType
	{
		None,
		Animal,
		Nature,
		Spirit,
		Egg,
		Dragon,
		Robot,
		Demon,
		Devil,
		God
	}
}
