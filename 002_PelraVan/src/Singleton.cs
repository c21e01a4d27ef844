using UnityEngine;

namespace PelraVan
{
	/// <summary>The one live instance of a behaviour kept across scenes.</summary>
	public static class Singleton<T> where T : MonoBehaviour
	{
		static T s_instance;

		/// <summary>The live instance, or null when there is none.</summary>
		public static T Instance
		{
			get {
				if (s_instance == null) {
					s_instance = Object.FindObjectOfType<T>();
				}
				return s_instance;
			}
		}

		public static bool ExistInstance { get { return Instance != null; } }

		public static T CreateInstance()
		{
			GameObject go = new GameObject(typeof(T).Name);
			Object.DontDestroyOnLoad(go);
			s_instance = go.AddComponent<T>();
			return s_instance;
		}
	}
}
