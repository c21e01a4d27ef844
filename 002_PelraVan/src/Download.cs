using UnityEngine;

namespace PelraVan
{
	/// <summary>The download scene; the launch screen's flags choose a local CDN and test tiles.</summary>
	public class Download : MonoBehaviour
	{
		public static bool _forceLocalCDN = false;
		public static bool _forceTestTile = false;
	}
}
