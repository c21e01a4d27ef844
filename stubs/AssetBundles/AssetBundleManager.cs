// Stand-in for the asset-bundle manager the game calls (namespace AssetBundles): nothing is
// downloaded. A GameObject asset is a GUI prefab: a blank object carrying the game's behaviour
// named after the asset, its serialized references wired as the prefab would have them. The file
// StreamingAssets/AssetBundles/<bundle>/<asset>, if there is one, gives the length of the prefab's
// arrays as JSON: {"field": length, "child field": {...}}.
// BundleVersion is the game's addition (the version of the resources in use).
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Newtonsoft.Json.Linq;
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
			var root = Frames.CreateWired(prefab, behaviour);
			var file = Path.Combine(Path.Combine(Application.streamingAssetsPath, "AssetBundles"), Path.Combine(assetBundleName ?? "", assetName));
			if (File.Exists(file)) Fill(root, JObject.Parse(File.ReadAllText(file)));
			return new AssetBundleLoadAssetOperation(prefab);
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
					var go = new GameObject(p.Name + i);
					go.transform.SetParent(c.transform, false);
					items.SetValue(type == typeof(GameObject) ? (object)go : Frames.CreateWired(go, type), i);
				}
				f.SetValue(c, items);
			}
		}
	}
}
