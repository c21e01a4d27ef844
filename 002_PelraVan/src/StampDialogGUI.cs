namespace PelraVan
{
	/// <summary>
	/// The stamps the players send each other in a battle.
	/// </summary>
	public class StampDialogGUI
	{
		public StampPopupGUI StampPopupGUI { get; } = new StampPopupGUI();
	}
}
