namespace PelraVan
{
	/// <summary>
	/// Seal = 1 and SharedMonster = 2, so the zero default names neither.
	/// </summary>
	public enum StartType
	{
		Seal = 1,
		SharedMonster
	}
}
