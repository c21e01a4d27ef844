namespace PelraVan
{
	/// <summary>
	/// Nine members, None 0 through Assaulter 8, numbered in declared order.
	/// </summary>
	public enum SkillTargetType
	{
		None,
		Friendly,
		AllEnemy,
		SmallEnemy,
		BossEnemy,
		Self,
		Same,
		Victim,
		Assaulter
	}
}
