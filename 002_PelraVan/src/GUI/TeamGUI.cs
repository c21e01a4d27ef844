using System;
using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>The team screen's GUI: its buttons, found by the text of their labels.</summary>
	[BundleName("gui/team")]
	public class TeamGUI : MenuGUIBase
	{
		[SerializeField]
		protected UILabel[] buttonLabels;

		public UIWidget GetButton(string label)
		{
			return Array.Find(buttonLabels, l => l.text == label);
		}
	}
}
