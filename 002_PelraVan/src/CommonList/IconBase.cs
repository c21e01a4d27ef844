using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// Base of the list icons (monster, item).
	/// </summary>
	public class IconBase : MonoBehaviour
	{
	}
}
