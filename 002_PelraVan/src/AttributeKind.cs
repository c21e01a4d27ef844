namespace PelraVan
{
	/// <summary>
	/// 属性.
	/// </summary>
	public enum AttributeKind : int
	{
		/// <summary>
		/// None is 0, so a default-initialised value means no attribute.
		/// </summary>
		None = 0,
		Fire,
		Water,
		Forest,  // 人狼では森になっていたので、統一しました
		Light,
		Dark
	}
}
