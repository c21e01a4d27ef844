namespace PelraVan
{
	/// <summary>
	/// ログインボーナステーブル.
	/// </summary>
	public enum LoginBonusType {
		/// <summary>日時指定.</summary>
		Date = 1,
		/// <summary>連続X日.</summary>
		Days = 2
	}
}
