using System;
using System.Collections;
using UnityEngine;
using AssetBundles;

namespace PelraVan.GUI
{
	/// <summary>
	/// The GUI root: each screen's GUI is created under it from the prefab in the bundle named by
	/// the class's [BundleName].
	/// </summary>
	public class Root : Singleton<Root>
	{
		public IEnumerator CreateGUIByBundle<T>(Action<T> callback) where T : MonoBehaviour
		{
			BundleNameAttribute bundle = (BundleNameAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(BundleNameAttribute));
			AssetBundleLoadAssetOperation operation = AssetBundleManager.LoadAssetAsync(bundle != null ? bundle.Name : null, typeof(T).Name, typeof(GameObject));
			yield return operation;
			GameObject gui = operation.GetAsset<GameObject>();
			gui.transform.SetParent(transform, false);
			callback(gui.GetComponent<T>());
		}

		public void DestroyGUI<T>() where T : MonoBehaviour
		{
			T gui = GetGUIComponent<T>();
			if (gui != null) {
				Destroy(gui.gameObject);
			}
		}

		public T GetGUIComponent<T>() where T : MonoBehaviour
		{
			return GetComponentInChildren<T>(true);
		}
	}
}
