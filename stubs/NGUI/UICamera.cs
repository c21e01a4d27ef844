// Stand-in for NGUI's UICamera: the camera that draws the GUI is the main camera.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public static Camera mainCamera { get { return Camera.main; } }
}
