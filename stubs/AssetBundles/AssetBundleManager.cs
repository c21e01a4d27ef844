// Stand-in for the asset-bundle manager the game calls (namespace AssetBundles): nothing is
// downloaded. A GameObject asset is a GUI prefab: a blank object carrying the game's behaviour
// named after the asset, its serialized references wired as the prefab would have them.
// BundleVersion is the game's addition (the version of the resources in use).
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace AssetBundles
{
	public class AssetBundleLoadAssetOperation : IEnumerator
	{
		readonly UnityEngine.Object m_asset;
		internal AssetBundleLoadAssetOperation(UnityEngine.Object asset) { m_asset = asset; }
		public T GetAsset<T>() where T : UnityEngine.Object { return m_asset as T; }
		public object Current { get { return null; } }
		public bool MoveNext() { return false; }
		public void Reset() { }
	}

	public static class AssetBundleManager
	{
		/// <summary>The version of the resources in use (the game's addition).</summary>
		public static string BundleVersion = "";

		public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, Type type)
		{
			var behaviour = type == typeof(GameObject) ? SceneManager.RootType(assetName) : null;
			if (behaviour == null)
			{
				Debug.LogWarning("No asset " + assetName + " in bundle " + assetBundleName);
				return new AssetBundleLoadAssetOperation(null);
			}
			var prefab = new GameObject(assetName);
			Frames.CreateWired(prefab, behaviour);
			return new AssetBundleLoadAssetOperation(prefab);
		}
	}
}
