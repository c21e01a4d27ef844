namespace PelraVan
{
	/// <summary>
	/// Clear 1, Retire 2, ForceRetire 3; the zero default names no member.
	/// </summary>
	public enum ResultType
	{
		Clear = 1,
		Retire,
		ForceRetire
	}
}
