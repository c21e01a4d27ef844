namespace PelraVan
{
	/// <summary>The version of this build of the app.</summary>
	public static class BundleVersion
	{
		public const int major = 1;
		public const int minor = 0;
		public const int build = 0;
	}
}
