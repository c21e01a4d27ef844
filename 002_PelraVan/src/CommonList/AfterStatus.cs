using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// The status panel of a monster after its evolution.
	/// </summary>
	public class AfterStatus : MonoBehaviour
	{
	}
}
