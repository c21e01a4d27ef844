using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// The frame around a web view: the page stops above its footer stripe.
	/// </summary>
	public class WebviewGUI : MonoBehaviour
	{
		[SerializeField]
		protected UIWidget stripeFooter;

		public UIWidget StripeFooter { get { return stripeFooter; } }
	}
}
