using System;

namespace PelraVan
{
	/// <summary>The menu's screen header: the current screen's name, its back button and the multi-play recruitment icon.</summary>
	public class ScreenHeaderGUI
	{
		public Action BackButtonEvent;
		public string ScreenName;

		public bool IsMultiRecruitmentIcon { get; private set; }

		public void SetActiveMultiRecruitmentIcon(bool active)
		{
			IsMultiRecruitmentIcon = active;
		}

		/// <summary>A tap on the header's back button.</summary>
		public void OnBackButton()
		{
			if (BackButtonEvent != null) {
				BackButtonEvent();
			}
		}
	}
}
