namespace PelraVan
{
	/// <summary>
	/// None is 0, then S, M and L take 1, 2 and 3 in ascending order.
	/// </summary>
	public enum SizeKind
	{
		None,
		S,
		M,
		L
	}
}
