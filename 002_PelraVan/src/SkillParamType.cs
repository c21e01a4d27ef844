namespace PelraVan
{
	/// <summary>
	/// None is 0, then Attack 1 through StabilityMax 9 in declared order.
	/// </summary>
	public enum SkillParamType
	{
		None,
		Attack,
		Defence,
		Speed,
		HPMax,
		Accuracy,
		Evasion,
		SkillAccuracy,
		SkillEvasion,
		StabilityMax
	}
}
