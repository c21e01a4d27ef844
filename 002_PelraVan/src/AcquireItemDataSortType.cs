namespace PelraVan
{
	/// <summary>採取アイテムデータでのソートタイプ</summary>
	public enum AcquireItemDataSortType
	{
		/// <summary>レアリティ、ID(MstItem)順</summary>
		Rarity,
		/// <summary>アイテム種類、ID(MstItem)順</summary>
		ItemKind,
		/// <summary>ID(UserAcquireItem)順</summary>
		Id,
		/// <summary>モンスター/アイテム、Id(UserMonster/UserItem)順</summary>
		MonsterOrItem,
	}
}
