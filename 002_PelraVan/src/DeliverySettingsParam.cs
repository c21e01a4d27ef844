using UnityEngine;

namespace PelraVan
{
	public class DeliverySettingsParam : MonoBehaviour
	{
		public SettingsParam param = ScriptableObject.CreateInstance<SettingsParam>();
	
		public void Awake()
		{
			// Keeps this object across scene loads, so param is carried into later scenes.
			DontDestroyOnLoad(gameObject);
		}
	}
}
