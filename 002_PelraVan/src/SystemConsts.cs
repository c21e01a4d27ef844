namespace PelraVan
{
	/// <summary>Build constants.</summary>
	public static class SystemConsts
	{
		/// <summary>The external build number, shown after the version.</summary>
		public const int externalBuild = 0;
	}
}
