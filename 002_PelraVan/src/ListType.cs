namespace PelraVan
{
	/// <summary>リストの種別
	/// </summary>
	public enum ListType {
		/// <summary>
		/// Null is 0, the default. Values run 0 to 17 without gaps and are explicit, so moving a
		/// member does not change its number.
		/// </summary>
		Null = 0,

		// 選択型
		/// <summary>メンバー選択</summary>
		MemberSelect = 1,
		/// <summary>強化ベース</summary>
		TrainingBaseSelect = 2,
		/// <summary>進化ベース</summary>
		EvolutionBaseSelect = 3,
		/// <summary>交換</summary>
		Exchange = 4,

		// 実体型
		/// <summary>ガイドブック</summary>
		UserMonster = 5,
		/// <summary>アイテムガイド</summary>
		UserItem = 6,
		/// <summary>突合用モンスターリスト</summary>
		MatterMonster = 7,
		/// <summary>突合用アイテムリスト</summary>
		MatterItem = 8,
		/// <summary>ブック</summary>
		Book = 9,
		/// <summary>しみゅれ用モンスター選択画面</summary>
		OranmentalSelect = 10,
		/// <summary>グルグル</summary>
		Guruguru = 11,

		// そのほかのリスト
		/// <summary>フレンドリスト</summary>
		FriendList = 12,
		/// <summary>サポートメンバー選択</summary>
		QuestHelperSelect = 13,
		/// <summary>秘伝チケット</summary>
		SecretBookSelect = 14,
		/// <summary>進化素材（※メンバー選択ではないので注意！）</summary>
		SelectEvolutionMaterial = 15,

		/// <summary>ソナーブック通常</summary>
		SonarBookDefault = 16,

		/// <summary>ソナーブックイベント</summary>
		SonarBookEvent = 17,
	}
}
