using UnityEngine;

namespace PelraVan
{
	/// <summary>The main menu scene's root: its header and footer.</summary>
	public class MainMenu : MonoBehaviour
	{
		public HeaderFooterGUI HeaderFooterGUI = new HeaderFooterGUI();
	}
}
