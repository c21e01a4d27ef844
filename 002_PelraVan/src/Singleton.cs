using UnityEngine;

/// <summary>
/// The one live instance of a behaviour: the one in the scene, or one made on a new object.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	static T s_instance;

	public static T Instance
	{
		get
		{
			if (s_instance == null) {
				s_instance = FindObjectOfType<T>();
			}
			if (s_instance == null) {
				s_instance = new GameObject(typeof(T).Name).AddComponent<T>();
			}
			return s_instance;
		}
	}

	public static bool ExistInstance
	{
		get { return s_instance != null || FindObjectOfType<T>() != null; }
	}
}
