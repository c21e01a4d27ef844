/*
 * Sets up both drums and shows only one of them at a time.
 */
using System;
using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// The dialog with the year and month drums; IsYear tells which one is shown.
	/// </summary>
	[BundleName("gui/changeage")]
	public class DrumRollDialog : MonoBehaviour
	{
		/// <summary>
		/// If the current year is Y, the year drum runs from Y−100 to Y and starts at Y.
		/// </summary>
		private const int YearsBack = 100;

		[SerializeField]
		private DrumRoll yearDrum;
		[SerializeField]
		private DrumRoll monthDrum;
		[SerializeField]
		private UIButton okButton;

		public DrumRoll YearDrum { get { return yearDrum; } }
		public DrumRoll MonthDrum { get { return monthDrum; } }
		public UIButton OkButton { get { return okButton; } }

		/// <summary>
		/// Reads the year drum's own active flag; setting true hides the month drum, and setting
		/// false does the reverse.
		/// </summary>
		public bool IsYear {
			get {
				return yearDrum.gameObject.activeSelf;
			}
			set {
				yearDrum.gameObject.SetActive(value);
				monthDrum.gameObject.SetActive(!value);
			}
		}

		public void Setup()
		{
			// The year comes from the device's local clock.
			int year = DateTime.Now.Year;
			yearDrum.Setup(year - YearsBack, year, year);
			monthDrum.Setup(1, 12, 1);
		}
	}
}
