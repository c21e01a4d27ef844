using PelraVan.GUI;

namespace PelraVan
{
	/// <summary>
	/// The main menu, which holds the transition manager that moves between the menu scenes.
	/// </summary>
	public class MainMenu : Singleton<MainMenu>
	{
		public TransitionManager TransitionManager { get; private set; }
		public HeaderFooterGUI HeaderFooterGUI = new HeaderFooterGUI();

		private void Awake()
		{
			TransitionManager = new TransitionManager(this);
		}
	}
}
