using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// One shared behaviour of its class, kept across scene loads; Instance creates it when no
	/// object has it yet.
	/// </summary>
	public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
	{
		private static T _instance;

		public static T Instance
		{
			get { return ExistInstance ? _instance : CreateInstance(); }
		}

		public static bool ExistInstance
		{
			get
			{
				if (_instance == null) {
					_instance = FindObjectOfType<T>();
				}
				return _instance != null;
			}
		}

		public static T CreateInstance()
		{
			GameObject go = new GameObject(typeof(T).Name);
			DontDestroyOnLoad(go);
			_instance = go.AddComponent<T>();
			return _instance;
		}
	}
}
