namespace PelraVan
{
	/// <summary>
	/// 行動種別.
	/// </summary>
	public enum ActionType : int
	{
		/// <summary>なし</summary>
		None = 0,
		/// <summary>攻撃</summary>
		Attack,
		/// <summary>防御</summary>
		Defence,
		/// <summary>休み</summary>
		Rest,
		/// <summary>貯め</summary>
		Charge,
		/// <summary>怯え</summary>
		Fear,
		/// <summary>スキル</summary>
		Skill,
		/// <summary>特殊行動</summary>
		SpecialAction,
	};
}
