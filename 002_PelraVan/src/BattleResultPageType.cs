namespace PelraVan
{
	/// <summary>バトルリザルトページタイプ</summary>
	public enum BattleResultPageType
	{
		/// <summary>
		/// None is 0, so PageN has value N; Page6_2 is 7.
		/// </summary>
		None,

		/// <summary>リザルト暗転</summary>
		Page1,

		/// <summary>モンスターリザルト</summary>
		Page2,

		/// <summary>アイテムリザルト</summary>
		Page3,

		/// <summary>スコアリザルト</summary>
		Page4,

		/// <summary>報酬リザルト</summary>
		Page5,

		/// <summary>Page6.1</summary>
		Page6,

		/// <summary>Page6.2 レベルアップポップアップ</summary>
		Page6_2,
	}
}
