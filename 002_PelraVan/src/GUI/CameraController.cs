using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// The GUI's cameras; knows whether the debug menu is shown over them.
	/// </summary>
	public class CameraController : MonoBehaviour
	{
		public bool DebugShown { get; set; }
	}
}
