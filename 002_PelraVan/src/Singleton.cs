using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// One instance per type: the one in the scene, or one made on first use on a new object that
	/// is kept across scene loads.
	/// </summary>
	public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
	{
		private static T instance;

		public static T Instance {
			get {
				if (instance == null) {
					instance = FindObjectOfType<T>();
				}
				return instance != null ? instance : CreateInstance();
			}
		}

		public static bool ExistInstance {
			get {
				if (instance == null) {
					instance = FindObjectOfType<T>();
				}
				return instance != null;
			}
		}

		public static T CreateInstance()
		{
			GameObject go = new GameObject(typeof(T).Name);
			DontDestroyOnLoad(go);
			instance = go.AddComponent<T>();
			return instance;
		}
	}
}
