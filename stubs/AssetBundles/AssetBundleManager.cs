// Stand-in for the asset-bundle manager the game calls (Unity's AssetBundleManager sample, with the
// game's additions).
namespace AssetBundles
{
	public class AssetBundleManager
	{
		/// <summary>The version of the resources in use (the game's addition).</summary>
		public static string BundleVersion = "";
	}
}
