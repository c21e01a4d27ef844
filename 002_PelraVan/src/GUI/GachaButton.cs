/*
 * A thin view of the draw button. The text setters write straight to their labels, and the
 * balloon's visibility is its object's active flag.
 */
using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>A gacha's draw button: its text, price and balloon.</summary>
	public class GachaButton : MonoBehaviour
	{
		[SerializeField]
		protected UIButton button;
		[SerializeField]
		protected UILabel buttonLabel;
		[SerializeField]
		protected UILabel priceLabel;
		[SerializeField]
		protected UILabel balloonLabel;
		[SerializeField]
		protected GameObject balloon;

		public UIButton Button { get { return button; } }
		public string ButtonText { set { buttonLabel.text = value; } }
		public string PriceText { set { priceLabel.text = value; } }
		public string BalloonText { get { return balloonLabel.text; } set { balloonLabel.text = value; } }
		/// <summary>
		/// activeSelf reports the balloon's own flag, even while a parent object is inactive.
		/// </summary>
		public bool BalloonVisible { get { return balloon.activeSelf; } set { balloon.SetActive(value); } }
	}
}
