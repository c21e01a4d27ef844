// Stand-in for the asset-bundle manager the game calls (namespace AssetBundles): nothing is
// downloaded. A GameObject asset is a GUI prefab: a blank object carrying the game's behaviour
// named after the asset, its serialized references wired as the prefab would have them. The file
// StreamingAssets/AssetBundles/<bundle>/<asset>, if there is one, gives the length of the prefab's
// arrays as JSON: {"field": length, "child field": {...}}; the items are blank objects (or records
// of them).
// BundleVersion is the game's addition (the version of the resources in use). Another asset is a file
// StreamingAssets/AssetBundles/<bundle>/<asset>[.ext], loaded at once: a ScriptableObject is filled from
// JSON; a Texture2D is a blank texture of the PNG's size; a component type is a blank GameObject
// carrying that component, wired as the prefab would be, with the extra components that
// <asset>.prefab names per serialized field ({"field": ["Type", ...]}). A bundle is also loaded as the
// folder's files (GetLoadedAssetBundle), named "assets/<bundle's first folder>/<file path>" as they were built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using Newtonsoft.Json.Linq;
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
			string bundleDir = Path.Combine(Path.Combine(Application.streamingAssetsPath, "AssetBundles"), assetBundleName ?? "");
			if (assetBundleName != null && !s_loaded.ContainsKey(assetBundleName) && Directory.Exists(bundleDir))
			{
				var bundle = new AssetBundle { name = assetBundleName };
				string prefix = "assets/" + assetBundleName.Split('/')[0] + "/";
				foreach (var entry in Directory.GetFiles(bundleDir, "*", SearchOption.AllDirectories))
				{
					string rel = entry.Substring(bundleDir.Length + 1).Replace('\\', '/');
					bundle.m_names.Add(prefix + rel);
					bundle.m_assets.Add(new TextAsset { name = Path.GetFileName(rel), bytes = File.ReadAllBytes(entry) });
				}
				s_loaded[assetBundleName] = new LoadedAssetBundle(bundle);
			}
			if (type != typeof(GameObject))
			{
				string dir = Path.Combine(Path.Combine(Application.streamingAssetsPath, "AssetBundles"), assetBundleName);
				string path = Directory.Exists(dir) ? Directory.GetFiles(dir, assetName + "*").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == assetName || Path.GetFileName(f) == assetName) : null;
				return new AssetBundleLoadAssetOperation(Load(path, type));
			}
			var behaviour = SceneManager.RootType(assetName);
			if (behaviour == null)
			{
				Debug.LogWarning("No asset " + assetName + " in bundle " + assetBundleName);
				return new AssetBundleLoadAssetOperation(null);
			}
			var prefab = new GameObject(assetName);
			prefab.SetActive(false);
			var root = Frames.CreateWired(prefab, behaviour);
			var file = Path.Combine(Path.Combine(Application.streamingAssetsPath, "AssetBundles"), Path.Combine(assetBundleName ?? "", assetName));
			if (File.Exists(file)) Fill(root, JObject.Parse(File.ReadAllText(file)));
			prefab.SetActive(true);
			return new AssetBundleLoadAssetOperation(prefab);
		}

		static object Blank(Type type, string name, Transform parent)
		{
			var go = new GameObject(name);
			go.transform.SetParent(parent, false);
			return type == typeof(GameObject) ? (object)go : Frames.CreateWired(go, type);
		}

		static void Fill(Component c, JObject lengths)
		{
			foreach (var p in lengths.Properties())
			{
				FieldInfo f = null;
				for (var t = c.GetType(); f == null && t != null; t = t.BaseType)
					f = t.GetField(p.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (p.Value.Type == JTokenType.Object) { Fill((Component)f.GetValue(c), (JObject)p.Value); continue; }
				var type = f.FieldType.GetElementType();
				var items = Array.CreateInstance(type, (int)p.Value);
				for (int i = 0; i < items.Length; i++)
				{
					var item = typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject) ? Blank(type, p.Name + i, c.transform) : Activator.CreateInstance(type, true);
					if (!(item is UnityEngine.Object))
						foreach (var sf in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
							sf.SetValue(item, Blank(sf.FieldType, p.Name + i + sf.Name, c.transform));
					items.SetValue(item, i);
				}
				f.SetValue(c, items);
			}
		}

		static UnityEngine.Object Load(string path, Type type)
		{
			if (typeof(Component).IsAssignableFrom(type)) return Prefab(path, type);
			if (path == null) return null;
			if (typeof(ScriptableObject).IsAssignableFrom(type) && path.EndsWith(".json"))
			{
				var o = (ScriptableObject)Activator.CreateInstance(type, true);
				JsonUtility.FromJsonOverwrite(File.ReadAllText(path), o);
				o.name = Path.GetFileNameWithoutExtension(path);
				return o;
			}
			if (type == typeof(Texture2D) && path.EndsWith(".png"))
			{
				var b = File.ReadAllBytes(path);
				return new Texture2D(b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19], b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23]) { name = Path.GetFileNameWithoutExtension(path) };
			}
			return null;
		}

		/// <summary>The prefab is kept inactive, out of the running scene; Instantiate gives the copy the game uses.</summary>
		static UnityEngine.Object Prefab(string path, Type type)
		{
			var go = new GameObject(type.Name);
			go.SetActive(false);
			var c = Frames.CreateWired(go, type);
			if (path == null || !path.EndsWith(".prefab")) return c;
			var extras = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(File.ReadAllText(path));
			foreach (var pair in extras)
			{
				var target = type.GetField(pair.Key, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(c);
				var owner = target as GameObject ?? ((Component)target).gameObject;
				foreach (var name in pair.Value) owner.AddComponent(type.Assembly.GetType(name) ?? typeof(AssetBundleManager).Assembly.GetType(name));
			}
			return c;
		}

		public static void UnloadAssetBundle(string assetBundleName) { s_loaded.Remove(assetBundleName); }
	}
}
