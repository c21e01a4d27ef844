using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// Covers the screen while the players' devices are brought in step.
	/// </summary>
	public class ConnectingScreenGuard : MonoBehaviour
	{
	}
}
