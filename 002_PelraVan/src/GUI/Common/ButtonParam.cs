using System;

namespace PelraVan.GUI.Common
{
	/// <summary>
	/// One button of the common dialog: its label and what a tap does.
	/// </summary>
	public class ButtonParam
	{
		public string Label { get; private set; }
		public Action OnClick { get; private set; }

		public ButtonParam(string label, Button.Color color, Action onClick, string subLabel = null, bool isLock = false)
		{
			Label = label;
			OnClick = onClick;
		}
	}
}
