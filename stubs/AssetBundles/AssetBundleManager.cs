// Stand-in for the AssetBundleManager sample the game loads its assets with: an asset is a file
// StreamingAssets/AssetBundles/<bundle>/<asset>[.ext], loaded at once. A ScriptableObject is
// filled from JSON; a Texture2D is a blank texture of the PNG's size; a GUI prefab (a component
// type) is a blank GameObject carrying that component, wired as the prefab would be, with the extra
// components that <asset>.prefab names per serialized field ({"field": ["Type", ...]}).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace AssetBundles
{
	public class AssetBundleLoadAssetOperation
	{
		readonly UnityEngine.Object m_asset;
		internal AssetBundleLoadAssetOperation(UnityEngine.Object asset) { m_asset = asset; }
		public bool IsDone() { return true; }
		public T GetAsset<T>() where T : UnityEngine.Object { return m_asset as T; }
	}

	public static class AssetBundleManager
	{
		public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, Type type)
		{
			string dir = Path.Combine(Path.Combine(Application.streamingAssetsPath, "AssetBundles"), assetBundleName);
			string path = Directory.Exists(dir) ? Directory.GetFiles(dir, assetName + "*").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == assetName || Path.GetFileName(f) == assetName) : null;
			return new AssetBundleLoadAssetOperation(Load(path, type));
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

		public static void UnloadAssetBundle(string assetBundleName) { }
	}
}
