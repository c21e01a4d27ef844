namespace PelraVan
{
	/// <summary>Where the API and the bridge are, and how the app names itself to them.</summary>
	public static class WebAPISettings
	{
		public static string UserAgent { get { return "PelraVan/" + Version.ToString(); } }

		/// <summary>Set from the launch settings (LaunchSettings.ApiEndPoint).</summary>
		public static string APIEndPointUrl = string.Empty;

		public static string BRIDGEUrl = string.Empty;
	}
}
