using System;

namespace PelraVan
{
	/// <summary>Receives the link the app was opened with, for the title to act on.</summary>
	public static class DeepLinkHandler
	{
		public static Uri LastURI { get; private set; }

		public static void HandleURI(Uri uri)
		{
			LastURI = uri;
		}
	}
}
