using System;

namespace PelraVan
{
	/// <summary>Receives the link the app was opened with, for the title to act on; the Twitter sign-in's return (gurumon://twitter-auth/) goes on to TwitterAuthoricate.</summary>
	public static class DeepLinkHandler
	{
		public static Uri LastURI { get; private set; }

		public static void HandleURI(Uri uri)
		{
			LastURI = uri;
			if (uri.Scheme == "gurumon" && uri.Host == "twitter-auth") VelneZo.Twitter.TwitterAuthoricate.OnAuthorized(uri);
		}
	}
}
