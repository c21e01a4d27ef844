namespace PelraVan
{
	/// <summary>
	/// Numbering starts at Important = 1, so the zero default names no member.
	/// </summary>
	public enum NoticeType
	{
		Important = 1,
		Trouble,
		Maintenance,
		Update,
		Event,
		Campaign,
		Other
	}
}
