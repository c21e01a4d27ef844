namespace PelraVan
{
	/// <summary>The commit the assets were built from; empty in a build made outside the asset pipeline.</summary>
	public static class GitHashID
	{
		public const string AssetVersion = "";
	}
}
