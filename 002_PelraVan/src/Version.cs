namespace PelraVan
{
	/// <summary>
	/// The app version sent to the server: the build's BundleVersion, or the fake version the
	/// launch screen sets.
	/// </summary>
	public static class Version
	{
		public static new string ToString()
		{
			if (WebAPI.fakeVersionEnable && !string.IsNullOrEmpty(WebAPI.fakeVersionString)) {
				return WebAPI.fakeVersionString;
			}
			return string.Format("{0}.{1}.{2}", BundleVersion.major, BundleVersion.minor, BundleVersion.build);
		}
	}
}
