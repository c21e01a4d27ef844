using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// The root of the game's GUI.
	/// </summary>
	public class Root : Singleton<Root>
	{
		[SerializeField]
		CameraController _cameraController;

		public CameraController CameraController { get { return _cameraController; } }
	}
}
