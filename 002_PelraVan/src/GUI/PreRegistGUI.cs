/*
 * Holds no state of its own. It only exposes the tap area, the download button and the done stamp
 * for other code to wire up and show.
 */
using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// The pre-registration download screen.
	/// </summary>
	[BundleName("gui/preregist")]
	public class PreRegistGUI : MenuGUIBase
	{
		[SerializeField]
		private UIEventTrigger screenTapArea;
		[SerializeField]
		private UIButton downloadButton;
		[SerializeField]
		private GameObject doneStamp;

		public UIEventTrigger ScreenTapArea { get { return screenTapArea; } }
		public UIButton DownloadButton { get { return downloadButton; } }
		public GameObject DoneStamp { get { return doneStamp; } }
	}
}
