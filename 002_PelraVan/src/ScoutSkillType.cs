namespace PelraVan
{
	/// <summary>
	/// None is 0, then five Heart-prefixed members take the values 1 to 5.
	/// </summary>
	public enum ScoutSkillType
	{
		None,
		HeartSpeed,
		HeartDisturbed,
		HeartConsume,
		HeartSize,
		HeartShotRate
	}
}
