// Stand-in for UnityEngine.SceneManagement: a scene is a GameObject named after it carrying the
// game's MonoBehaviour class of the same name (its root behaviour), wired as the scene would be.
using System;
using System.Linq;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single = 0, Additive = 1 }

	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		static Scene s_active;

		public static Scene GetActiveScene() { return s_active; }

		/// <summary>Loads at the start of the next frame, as Unity does.</summary>
		public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
		public static void LoadScene(string sceneName, LoadSceneMode mode) { Frames.Pending.Enqueue(() => Load(sceneName, mode)); }

		/// <summary>The root behaviour's class: the game's MonoBehaviour named after the scene.</summary>
		public static Type RootType(string sceneName)
		{
			try { System.Reflection.Assembly.Load("Assembly-CSharp"); } catch (System.IO.IOException) { }
			return AppDomain.CurrentDomain.GetAssemblies()
				.Where(a => !a.IsDynamic && a != typeof(SceneManager).Assembly)
				.SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
				.FirstOrDefault(t => t.Name == sceneName && typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract);
		}

		static void Load(string sceneName, LoadSceneMode mode)
		{
			if (mode == LoadSceneMode.Single)
				foreach (var go in GameObject.s_all.ToArray())
					if (go.transform.parent == null && !go.m_keep) Object.Destroy(go);
			var root = new GameObject(sceneName);
			var type = RootType(sceneName);
			if (type != null) Frames.CreateWired(root, type);
			else Debug.LogWarning("Scene '" + sceneName + "' has no root behaviour in the build");
			var scene = new Scene { name = sceneName };
			if (mode == LoadSceneMode.Single) s_active = scene;
		}
	}
}
