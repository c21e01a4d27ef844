namespace PelraVan.CommonList
{
	/// <summary>
	/// The icon of a user's monster.
	/// </summary>
	public class MonsterIcon : IconBase
	{
	}
}
