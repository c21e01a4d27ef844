namespace PelraVan
{
	/// <summary>マルチ招待方法.</summary>
	public enum MultiInviteType
	{
		/// <summary>不明な方法の招待.</summary>
		None,

		/// <summary>近くの人誘い.</summary>
		Location,

		/// <summary>SNS経由誘い.</summary>
		SNS,
	}
}
