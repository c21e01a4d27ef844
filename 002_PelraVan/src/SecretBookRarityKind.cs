namespace PelraVan
{
	/// <summary>
	/// Like RarityKind but running to Star10: StarN has value N, and None is 0.
	/// </summary>
	public enum SecretBookRarityKind
	{
		None,
		Star1,
		Star2,
		Star3,
		Star4,
		Star5,
		Star6,
		Star7,
		Star8,
		Star9,
		Star10
	}
}
