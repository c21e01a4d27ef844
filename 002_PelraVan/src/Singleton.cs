using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// One instance of T for the whole game: the one in the scene, or a new object carrying T.
	/// </summary>
	public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
	{
		static T _instance;

		public static T Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = FindObjectOfType<T>() ?? new GameObject(typeof(T).Name).AddComponent<T>();
				}
				return _instance;
			}
		}

		public static bool ExistInstance
		{
			get { return _instance != null || FindObjectOfType<T>() != null; }
		}
	}
}
