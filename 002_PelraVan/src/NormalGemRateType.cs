namespace PelraVan
{
	/// <summary>
	/// Five implicit members, None 0 through Heal 4; None is the default.
	/// </summary>
	public enum NormalGemRateType
	{
		None,
		Attack,
		Defense,
		Other,
		Heal
	}
}
