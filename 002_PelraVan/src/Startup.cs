using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The game's start-up behaviour; a battle only asks whether it exists.
	/// </summary>
	public class Startup : MonoBehaviour
	{
	}
}
