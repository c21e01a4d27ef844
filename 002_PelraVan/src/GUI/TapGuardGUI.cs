namespace PelraVan.GUI
{
	/// <summary>
	/// The full-screen guard that blocks taps while a scene change runs.
	/// </summary>
	public class TapGuardGUI
	{
		public bool Active { get; set; }
	}
}
