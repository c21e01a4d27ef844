namespace PelraVan
{
	/// <summary>アイテム種別
	/// </summary>
	public enum ItemType
	{
		/// <summary>無し</summary>
		None = 0,
		/// <summary>ゴールド</summary>
		Gold = 1,
		/// <summary>配合素材（ブロンズ）</summary>
		Exchange = 2,
		/// <summary>ジェム</summary>
		Gem = 3,
		/// <summary>進化素材</summary>
		Evolution = 4,
		/// <summary>パワーアップ素材</summary>
		PowerUp = 5,
		/// <summary>性格アップ素材</summary>
		Personality = 6,
		/// <summary>クエストチケット</summary>
		QuestTicket = 7,
		/// <summary>ハート</summary>
		Heart = 8,
		/// <summary>ガチャジェム</summary>
		GachaGem = 9,
		/// <summary>カートリッジ</summary>
		Cartridge = 10,
		/// <summary>好物チケット</summary>
		FavoriteFood = 11,
	}
}
