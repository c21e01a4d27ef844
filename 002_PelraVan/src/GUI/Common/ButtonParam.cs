using System;

namespace PelraVan.GUI.Common
{
	/// <summary>
	/// One button of a dialog: its label, colour and what pressing it does.
	/// </summary>
	public class ButtonParam
	{
		public string Text { get; private set; }
		public Button.Color Color { get; private set; }
		public Action Callback { get; private set; }

		public ButtonParam(string text, Button.Color color, Action callback, object option = null, bool isDisable = false)
		{
			Text = text;
			Color = color;
			Callback = callback;
		}
	}
}
