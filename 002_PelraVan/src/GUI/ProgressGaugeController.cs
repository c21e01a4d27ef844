using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// A gauge showing a number out of a maximum on a slider.
	/// </summary>
	public class ProgressGaugeController : MonoBehaviour
	{
		[SerializeField]
		private UISlider slider;

		public int MaxNumber { get; private set; }
		public int MovingNumber { get; private set; }

		/// <summary>
		/// Sets the gauge at once, without moving to it.
		/// </summary>
		public void DirectGaugeValue(int number, int max)
		{
			MaxNumber = max;
			MovingNumber = number;
			slider.value = max > 0 ? (float)number / max : 0f;
		}
	}
}
