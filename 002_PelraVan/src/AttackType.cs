namespace PelraVan
{
	/// <summary>攻撃種別</summary>
	public enum AttackType
	{
		/// <summary>なし</summary>
		None = 0,
		/// <summary>打撃</summary>
		Hit,
		/// <summary>斬撃</summary>
		Slash,
		/// <summary>エネルギー</summary>
		Energy,
		/// <summary>特殊</summary>
		Special,
	}
}
