/*
 * Keeps one SettingsParam alive across scene loads and creates a blank one when none is assigned.
 */
using UnityEngine;

namespace PelraVan
{
	public class DeliverySettingsParam : MonoBehaviour
	{
		public SettingsParam param;
	
		public void Awake()
		{
			if (param == null)
			{
				param = ScriptableObject.CreateInstance<SettingsParam>();
			}
			DontDestroyOnLoad(gameObject);
		}
	}
}
