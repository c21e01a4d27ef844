using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// Settings handed on between scenes by DeliverySettingsParam; no file reads a member of it yet.
	/// </summary>
	public class SettingsParam : ScriptableObject
	{
	}
}
