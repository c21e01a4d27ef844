using System;
using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// A number set with plus and minus buttons, a Unit per tap, between MinValue and the smaller
	/// of MaxValue and UnitMaxAmount units.
	/// </summary>
	public class ButtonCounter : MonoBehaviour
	{
		[SerializeField]
		private UIButton plusButton;
		[SerializeField]
		private UIButton minusButton;
		[SerializeField]
		private UILabel valueLabel;

		private int value;

		public int MinValue { get; set; }
		public int MaxValue { get; set; }
		public int UnitMaxAmount { get; set; }
		public int Unit { get; set; }
		public event Action OnChangedValue = () => { };

		public int Value {
			get {
				return value;
			}
			set {
				this.value = Mathf.Clamp(value, MinValue, Mathf.Min(MaxValue, UnitMaxAmount * Unit));
				valueLabel.text = this.value.ToString();
				OnChangedValue();
			}
		}

		private void Awake()
		{
			EventDelegate.Set(plusButton.onClick, () => Value += Unit);
			EventDelegate.Set(minusButton.onClick, () => Value -= Unit);
		}
	}
}
