namespace PelraVan
{
	/// <summary>
	/// モンスター支給タイプ
	/// </summary>
	public enum MonsterSupplyType {
		/// <summary>
		/// None is 0; Gacha, SpecialQuest, GuruGuruScout follow as 1 to 3.
		/// </summary>
		None,
		/// <summary>ガチャ</summary>
		Gacha,
		/// <summary>特別クエスト</summary>
		SpecialQuest,
		/// <summary>スカウト</summary>
		GuruGuruScout,
	}
}
