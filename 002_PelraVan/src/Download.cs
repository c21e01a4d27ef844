namespace PelraVan
{
	/// <summary>
	/// What the Download scene is to download and where it goes on, handed to it through
	/// SceneChanger.PassValue.
	/// </summary>
	public class Download
	{
		/// <summary>The launch screen's flags: a local CDN and test tiles.</summary>
		public static bool _forceLocalCDN = false;
		public static bool _forceTestTile = false;

		public enum NextDownload
		{
			downloadPreRegist,
		}

		public class Param
		{
			public enum downloadType
			{
				downloadTypePreRegist,
			}

			public NextDownload nextStep;
			public downloadType type;
			public object passValue;
		}
	}
}
