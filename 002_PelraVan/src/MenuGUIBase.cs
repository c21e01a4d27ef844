using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// Base of a menu scene's GUI prefab, loaded from the bundle named by its [BundleName].
	/// </summary>
	public class MenuGUIBase : MonoBehaviour
	{
	}
}
