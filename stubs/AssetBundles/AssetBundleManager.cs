// Stand-in for the AssetBundleManager sample the game loads its assets with: nothing is downloaded;
// an asset is a file StreamingAssets/AssetBundles/<bundle>/<asset>[.ext], loaded at once.
// A GameObject asset named after one of the game's behaviours is a GUI prefab: a blank object
// carrying that behaviour; a component type asked for directly is a blank prefab carrying it; both
// wired as the prefab would be (Frames, StreamingAssets/Prefabs.json). A ScriptableObject is filled
// from JSON; a Texture2D is a blank texture of the PNG's size; a TextAsset holds the file's bytes.
// A loaded bundle also lists all its files, named "assets/<bundle's first folder>/<file path>" as
// they were built (GetLoadedAssetBundle).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
		public bool IsDone() { return true; }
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

		public static void SetDevelopmentAssetBundleServer() { }

		public static AssetBundleLoadManifestOperation Initialize() { return new AssetBundleLoadManifestOperation(); }

		public static LoadedAssetBundle GetLoadedAssetBundle(string assetBundleName, out string error)
		{
			LoadedAssetBundle bundle;
			error = s_loaded.TryGetValue(assetBundleName, out bundle) ? null : "AssetBundle " + assetBundleName + " is not loaded";
			return bundle;
		}

		/// <summary>The version of the resources in use (the game's addition).</summary>
		public static string BundleVersion = "";

		public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, Type type)
		{
			string dir = Path.Combine(Path.Combine(Application.streamingAssetsPath, "AssetBundles"), assetBundleName ?? "");
			if (assetBundleName != null && !s_loaded.ContainsKey(assetBundleName) && Directory.Exists(dir))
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
			var behaviour = type == typeof(GameObject) ? SceneManager.RootType(assetName) : null;
			if (behaviour != null) return new AssetBundleLoadAssetOperation(GUIPrefab(assetName, behaviour));
			string path = Directory.Exists(dir) && !assetName.Contains("/") ? Directory.GetFiles(dir, assetName + "*").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == assetName || Path.GetFileName(f) == assetName) : null;
			var asset = Load(path, type);
			if (asset == null && type != typeof(TextAsset)) Debug.LogWarning("No asset " + assetName + " in bundle " + assetBundleName);
			return new AssetBundleLoadAssetOperation(asset);
		}

		public static void UnloadAssetBundle(string assetBundleName) { s_loaded.Remove(assetBundleName); }

		static UnityEngine.Object Load(string path, Type type)
		{
			if (typeof(Component).IsAssignableFrom(type)) return Prefab(type);
			if (path == null) return null;
			if (typeof(ScriptableObject).IsAssignableFrom(type) && path.EndsWith(".json"))
			{
				var o = (ScriptableObject)Activator.CreateInstance(type, true);
				JsonUtility.FromJsonOverwrite(File.ReadAllText(path), o);
				o.name = Path.GetFileNameWithoutExtension(path);
				return o;
			}
			if (type == typeof(TextAsset)) return new TextAsset { name = Path.GetFileName(path), bytes = File.ReadAllBytes(path) };
			if (type == typeof(Texture2D) && path.EndsWith(".png"))
			{
				var b = File.ReadAllBytes(path);
				return new Texture2D(b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19], b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23]) { name = Path.GetFileNameWithoutExtension(path) };
			}
			return null;
		}

		/// <summary>The prefab is kept inactive, out of the running scene; Instantiate gives the copy the game uses.</summary>
		static UnityEngine.Object Prefab(Type type)
		{
			var go = new GameObject(type.Name);
			go.SetActive(false);
			return Frames.CreateWired(go, type);
		}

		static GameObject GUIPrefab(string assetName, Type behaviour)
		{
			var prefab = new GameObject(assetName);
			prefab.SetActive(false);
			Frames.CreateWired(prefab, behaviour);
			prefab.SetActive(true);
			return prefab;
		}
	}
}
