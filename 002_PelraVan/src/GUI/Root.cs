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
		[SerializeField]
		CameraController _cameraController;

		public CameraController CameraController { get { return _cameraController; } }

		private void Awake()
		{
			// Created as the singleton (no Root in the scene), it carries the camera controller the
			// scene's Root does.
			if (_cameraController == null) {
				_cameraController = new GameObject("CameraController").AddComponent<CameraController>();
				_cameraController.transform.SetParent(transform, false);
			}
		}

		/// <summary>The active size in root units, here one unit a screen pixel.</summary>
		public static int ActiveWidth { get { return Screen.width; } }
		public static int ActiveHeight { get { return Screen.height; } }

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

		/// <summary>
		/// A GUI held in a scene of the named bundle ([SceneName] classes): put under the root, kept
		/// across scene loads, only when isDontDestroy; else it stays in the current scene.
		/// </summary>
		public IEnumerator CreateGUIByBundle<T>(Action<T> callback, string bundleName, bool isDontDestroy) where T : MonoBehaviour
		{
			AssetBundleLoadAssetOperation operation = AssetBundleManager.LoadAssetAsync(bundleName, typeof(T).Name, typeof(GameObject));
			yield return operation;
			GameObject gui = operation.GetAsset<GameObject>();
			if (isDontDestroy) {
				gui.transform.SetParent(transform, false);
			}
			callback(gui.GetComponent<T>());
		}
	}
}
