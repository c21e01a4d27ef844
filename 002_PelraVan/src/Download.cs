namespace PelraVan
{
	/// <summary>
	/// The download scene: what it is to download and where it goes on, handed to it through
	/// SceneChanger.PassValue; the launch screen's flags choose a local CDN and test tiles.
	/// </summary>
	public class Download : UnityEngine.MonoBehaviour
	{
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
