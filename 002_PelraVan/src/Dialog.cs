using System;
using PelraVan.GUI.Common;

namespace PelraVan
{
	/// <summary>
	/// The common dialog: a title, a text and its buttons, until it is closed.
	/// </summary>
	public class Dialog : Singleton<Dialog>
	{
		public string Title { get; private set; }
		public string Text { get; private set; }
		public ButtonParam[] Buttons { get; private set; }
		public bool IsOpen { get; private set; }

		public void Show(string title, string text, params ButtonParam[] buttons)
		{
			Title = title;
			Text = text;
			Buttons = buttons;
			IsOpen = true;
		}

		public void Close(Action callback = null)
		{
			IsOpen = false;
			if (callback != null) {
				callback();
			}
		}
	}
}
