namespace PelraVan
{
	/// <summary>
	/// Runs from Crystal = 1 to Heart = 9, so the zero default names nothing.
	/// </summary>
	public enum PresentType
	{
		Crystal = 1,
		Gold,
		PlatinumGem,
		Item,
		Monster,
		SecretBook,
		FriendPoint,
		Cartridge,
		Heart
	}
}
