using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// A drum of numbers from a minimum to a maximum; NowCount is the number at its centre.
	/// </summary>
	public class DrumRoll : MonoBehaviour
	{
		private int min;
		private int max;
		private int nowCount;

		public int NowCount {
			get {
				return nowCount;
			}
			set {
				nowCount = Mathf.Clamp(value, min, max);
			}
		}

		public void Setup(int min, int max, int start)
		{
			this.min = min;
			this.max = max;
			NowCount = start;
		}
	}
}
