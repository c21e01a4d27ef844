namespace PelraVan
{
	/// <summary>
	/// 落ちた際の要素.
	/// </summary>
	public enum GemOutElemnt : int
	{
		/// <summary>
		/// None is 0; inserting a member renumbers all later kinds.
		/// </summary>
		None = 0,
		SuccessJudge,	// 成功
		Combo,			// コンボ
		TumbleJudge,	// 転倒
		Charge,			// 溜め
		Just,			// ジャスト
	};
}
