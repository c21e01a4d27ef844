/*
 * Offers the year and month labels as write-only text, and the close and OK buttons for callers to
 * attach their handlers to.
 */
using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// Asks the player to confirm the year and month entered.
	/// </summary>
	[BundleName("gui/changeage")]
	public class ChangeAgeConfirmDialog : MonoBehaviour
	{
		[SerializeField]
		private UILabel yearLabel;
		[SerializeField]
		private UILabel monthLabel;
		[SerializeField]
		private UIButton closeButton;
		[SerializeField]
		private UIButton okButton;

		public string YearText { set { yearLabel.text = value; } }
		public string MonthText { set { monthLabel.text = value; } }
		public UIButton CloseButton { get { return closeButton; } }
		public UIButton OkButton { get { return okButton; } }

		/// <summary>
		/// Blanks both labels so a reused dialog shows no earlier entry; call it before setting
		/// YearText and MonthText.
		/// </summary>
		public void Setup()
		{
			yearLabel.text = string.Empty;
			monthLabel.text = string.Empty;
		}
	}
}
