namespace PelraVan
{
	/// <summary>
	/// None is 0, then StarN holds the value N for N from 1 to 6.
	/// </summary>
	public enum RarityKind
	{
		None,
		Star1,
		Star2,
		Star3,
		Star4,
		Star5,
		Star6
	}
}
