/*
 * Choices from the battle continue dialog, numbered 0 to 3 in declared order.
 */
namespace PelraVan
{
	/// <summary>ダイアログボタン選択ボタン.
	/// </summary>
	public enum BattleContinueDialogTypes
	{
		Continue,
		GiveUp,
		ContinueWait,
		CrystalConfirmation,
	}
}
