namespace PelraVan
{
	/// <summary>
	/// The battle stage's GUI: the stamp dialog.
	/// </summary>
	public class StageGUI
	{
		public StampDialogGUI StampDialogGUI { get; } = new StampDialogGUI();
	}
}
