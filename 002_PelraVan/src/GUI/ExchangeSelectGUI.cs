/*
 * Exposes the remove and OK buttons of a selection screen with their labels, plus labels for the
 * selected and remaining counts. Each is offered through a read-only property for a controller to
 * fill, and the class has no behavior of its own.
 */
using PelraVan.CommonList;
using UnityEngine;
using MasterData;
using GameDefine;

namespace PelraVan.GUI
{
	/// <summary>
	/// Shares the "gui/team" bundle with the other team and exchange screens.
	/// </summary>
	[BundleName ("gui/team")]
	public class ExchangeSelectGUI : MenuGUIBase
	{
		[SerializeField]
		private UIButton removeButton;
		public UIButton RemoveButton {
			get {
				return removeButton;
			}
		}

		[SerializeField]
		private UILabel removeButtonText;
		public UILabel RemoveButtonText {
			get {
				return removeButtonText;
			}
		}

		[SerializeField]
		private UIButton okButton;
		public UIButton OkButton {
			get {
				return okButton;
			}
		}

		[SerializeField]
		private UILabel okButtonText;
		public UILabel OkButtonText {
			get {
				return okButtonText;
			}
		}

		[SerializeField]
		private UILabel selectNumLabel;
		public UILabel SelectNumLabel {
			get {
				return selectNumLabel;
			}
		}

		[SerializeField]
		private UILabel selectNumText;
		public UILabel SelectNumText {
			get {
				return selectNumText;
			}
		}

		[SerializeField]
		private UILabel restNumLabel;
		public UILabel RestNumLabel {
			get {
				return restNumLabel;
			}
		}

		[SerializeField]
		private UILabel restNumText;
		public UILabel RestNumText {
			get {
				return restNumText;
			}
		}
	}
}
