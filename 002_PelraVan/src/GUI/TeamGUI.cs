using System;
using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>The team screen's GUI: its buttons, labelled TE_001..TE_003 and found by the text of their labels.</summary>
	[BundleName("gui/team")]
	public class TeamGUI : MenuGUIBase
	{
		[SerializeField]
		protected UILabel[] buttonLabels;

		private void Awake()
		{
			TextID[] texts = { TextID.TE_001, TextID.TE_002, TextID.TE_003 };
			for (int i = 0; i < buttonLabels.Length; i++) {
				buttonLabels[i].text = MstData.Text[texts[i]];
			}
		}

		public UIWidget GetButton(string label)
		{
			return Array.Find(buttonLabels, l => l.text == label);
		}
	}
}
