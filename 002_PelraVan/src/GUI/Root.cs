using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// The parent of the screens' GUIs.
	/// </summary>
	public class Root : Singleton<Root>
	{
		public T GetGUIComponent<T>()
		{
			return GetComponentInChildren<T>(true);
		}
	}
}
