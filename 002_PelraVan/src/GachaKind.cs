namespace PelraVan
{
	/// <summary>ガチャ種類</summary>
	public enum GachaKind
	{
		/// <summary>クリスタ(sp_gacha_kind = 1)</summary>
		Crystal = 1,
		/// <summary>従量制クリスタ(sp_gacha_kind = 2)</summary>
		CrystalToll = 2,
		/// <summary>無料クリスタ(sp_gacha_kind = 3)</summary>
		CrystalFree = 3,
		/// <summary>ゴールド(sp_gacha_kind = 4)</summary>
		Gold = 4,
		/// <summary>プラチナジェム(sp_gacha_kind = 5)</summary>
		PratinumGem = 5,
		/// <summary>友情ポイント(sp_gacha_kind = 6)</summary>
		FriendPoint = 6,
		/// <summary>クリスタ・ガチャジェム(sp_gacha_kind = 7)</summary>
		CrystalAndGachaGem = 7,
	}
}
