/*
 * Item rarity whose value equals its star count, 1 to 6; None is 0.
 */
namespace PelraVan
{
	/// <summary>アイテムレアリティ
	/// </summary>
	public enum ItemRarityKind
	{
		None = 0,
		Star1 = 1,
		Star2 = 2,
		Star3 = 3,
		Star4 = 4,
		Star5 = 5,
		Star6 = 6,
	}
}
