namespace PelraVan
{
	/// <summary>
	/// スキル攻撃有無.
	/// </summary>
	public enum IsSkill : int
	{
		/// <summary>
		/// Exist is 1 and NotExist 0, so default means NotExist.
		/// </summary>
		Exist = 1,
		NotExist = 0,
	}
}
