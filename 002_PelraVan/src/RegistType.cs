namespace PelraVan
{
	/// <summary>
	/// Nineteen members: Hit to Special are 1 to 4, as in SkillAttackType, and Fire to Dark are 5
	/// to 9. The races take 10 to 18, which is RaceType's value plus nine, so Dragon goes from 5 to
	/// 14.
	/// </summary>
	public enum RegistType
	{
		None,
		Hit,
		Slash,
		Energy,
		Special,
		Fire,
		Water,
		Forest,
		Light,
		Dark,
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
