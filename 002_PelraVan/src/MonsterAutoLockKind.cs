namespace PelraVan
{
	/// <summary>
	/// 自動ロックの種別
	/// </summary>
	public enum MonsterAutoLockKind {

		/// <summary>
		/// 無効
		/// </summary>
		Disable = 0,

		/// <summary>
		/// ★5以上
		/// </summary>
		Rarity5 = 1,

		/// <summary>
		/// ★4以上
		/// </summary>
		Rarity4 = 2,

		/// <summary>
		/// ★3以上
		/// </summary>
		Rarity3 = 3,
	}
}
