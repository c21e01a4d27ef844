// Stand-in for the asset-bundle manager the game calls (Unity's AssetBundleManager sample, with the
// game's additions): nothing is downloaded. A bundle is the folder StreamingAssets/AssetBundles/
// <bundle>, its assets the files in it, named "assets/<bundle's first folder>/<file path>" as they
// were built. A GameObject asset is a GUI prefab: a blank object carrying the game's behaviour
// named after the asset, its serialized references wired as the prefab would have them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace AssetBundles
{
	public class LoadedAssetBundle
	{
		public AssetBundle m_AssetBundle;
		public LoadedAssetBundle(AssetBundle assetBundle) { m_AssetBundle = assetBundle; }
	}

	public class AssetBundleLoadAssetOperation : IEnumerator
	{
		readonly UnityEngine.Object m_asset;
		internal AssetBundleLoadAssetOperation(UnityEngine.Object asset) { m_asset = asset; }
		public T GetAsset<T>() where T : UnityEngine.Object { return m_asset as T; }
		public object Current { get { return null; } }
		public bool MoveNext() { return false; }
		public void Reset() { }
	}

	public class AssetBundleLoadManifestOperation : AssetBundleLoadAssetOperation
	{
		internal AssetBundleLoadManifestOperation() : base(null) { }
	}

	public static class Utility
	{
		public static string GetPlatformName() { return "Android"; }
	}

	public static class AssetBundleManager
	{
		static readonly Dictionary<string, LoadedAssetBundle> s_loaded = new Dictionary<string, LoadedAssetBundle>();

		/// <summary>The version of the resources in use (the game's addition).</summary>
		public static string BundleVersion = "";

		public static void SetDevelopmentAssetBundleServer() { }

		public static AssetBundleLoadManifestOperation Initialize() { return new AssetBundleLoadManifestOperation(); }

		public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, Type type)
		{
			if (type == typeof(GameObject))
			{
				var behaviour = SceneManager.RootType(assetName);
				if (behaviour == null)
				{
					Debug.LogWarning("No asset " + assetName + " in bundle " + assetBundleName);
					return new AssetBundleLoadAssetOperation(null);
				}
				var prefab = new GameObject(assetName);
				Frames.CreateWired(prefab, behaviour);
				return new AssetBundleLoadAssetOperation(prefab);
			}
			string dir = Path.Combine(Path.Combine(Application.streamingAssetsPath, "AssetBundles"), assetBundleName);
			if (!s_loaded.ContainsKey(assetBundleName) && Directory.Exists(dir))
			{
				var bundle = new AssetBundle { name = assetBundleName };
				string prefix = "assets/" + assetBundleName.Split('/')[0] + "/";
				foreach (var file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
				{
					string rel = file.Substring(dir.Length + 1).Replace('\\', '/');
					bundle.m_names.Add(prefix + rel);
					bundle.m_assets.Add(new TextAsset { name = Path.GetFileName(rel), bytes = File.ReadAllBytes(file) });
				}
				s_loaded[assetBundleName] = new LoadedAssetBundle(bundle);
			}
			return new AssetBundleLoadAssetOperation(null);
		}

		public static LoadedAssetBundle GetLoadedAssetBundle(string assetBundleName, out string error)
		{
			LoadedAssetBundle bundle;
			error = s_loaded.TryGetValue(assetBundleName, out bundle) ? null : "AssetBundle " + assetBundleName + " is not loaded";
			return bundle;
		}

		public static void UnloadAssetBundle(string assetBundleName) { s_loaded.Remove(assetBundleName); }
	}
}
