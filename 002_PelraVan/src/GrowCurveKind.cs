namespace PelraVan
{
	/// <summary> 成長カーブ種別.
	/// </summary>
	public enum GrowCurveKind
	{
		/// <summary>
		/// Starts at 1, so default 0 names no curve.
		/// </summary>
		Quick = 1,
		Normal = 2,
		Slow = 3,
	}
}
