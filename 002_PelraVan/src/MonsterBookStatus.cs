namespace PelraVan
{
	/// <summary>モンスターブック状態</summary>
	public enum MonsterBookStatus
	{
		/// <summary>なし</summary>
		None,

		/// <summary>遭遇</summary>
		Encount,

		/// <summary>サポート</summary>
		Suport,

		/// <summary>所有</summary>
		Obtained,
	}
}
