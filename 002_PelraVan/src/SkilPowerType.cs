namespace PelraVan
{
	/// <summary>
	/// Immediate 0, Percentage 1, List 2, with Immediate as the default.
	/// </summary>
	public enum SkilPowerType
	{
		Immediate,
		Percentage,
		List
	}
}
