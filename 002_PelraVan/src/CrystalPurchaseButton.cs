using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// A product's button in the crystal purchase window.
	/// </summary>
	public class CrystalPurchaseButton : MonoBehaviour
	{
	}
}
