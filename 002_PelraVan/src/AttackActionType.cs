namespace PelraVan
{
	/// <summary>攻撃アクションタイプ.</summary>
	public enum AttackActionType
	{
		/// <summary>標準.
		/// - 攻撃側が近接のとき、距離をとって移動する。
		/// - 遠距離のときはその場で攻撃となる。
		/// </summary>
		Normal = 0,

		/// <summary>位置固定。</summary>
		Fixed = 1,	// リザード用。
	};
}
