using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// The GUI root: its active size in root units, here one unit a screen pixel.
	/// </summary>
	public class Root : MonoBehaviour
	{
		public static int ActiveWidth { get { return Screen.width; } }
		public static int ActiveHeight { get { return Screen.height; } }
	}
}
