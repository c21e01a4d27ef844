using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// The age entry screen: the year and month picked so far, their buttons and OK.
	/// </summary>
	[BundleName("gui/changeage")]
	public class ChangeAgeGUI : MenuGUIBase
	{
		private const string NotPicked = "--";

		[SerializeField]
		private UIButton okButton;
		[SerializeField]
		private UIButton yearButton;
		[SerializeField]
		private UIButton monthButton;
		[SerializeField]
		private UILabel yearInputLabel;
		[SerializeField]
		private UILabel monthInputLabel;

		public UIButton OkButton { get { return okButton; } }
		public UIButton YearButton { get { return yearButton; } }
		public UIButton MonthButton { get { return monthButton; } }
		public UILabel YearInputLabel { get { return yearInputLabel; } }
		public UILabel MonthInputLabel { get { return monthInputLabel; } }

		/// <summary>
		/// Nothing picked yet: the labels show a placeholder in white (black marks a picked value).
		/// </summary>
		public void Setup()
		{
			yearInputLabel.text = NotPicked;
			monthInputLabel.text = NotPicked;
			yearInputLabel.color = Color.white;
			monthInputLabel.color = Color.white;
		}
	}
}
