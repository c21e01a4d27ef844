using UnityEngine;

namespace PelraVan.Battle
{
	/// <summary>
	/// Gem settings given to IGemSpawnPosition; no file reads a member of it yet.
	/// </summary>
	public class GemSettingsParam : ScriptableObject
	{
	}
}
