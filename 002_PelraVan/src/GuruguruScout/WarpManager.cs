/*
 * Holds only an enum naming which warp dialog, if any, to show.
 */
namespace PelraVan.GuruguruScout
{
	public class WarpManager
	{
		public enum WarpDialogShowType
		{
			None,
			StartConfirmation,
			Warped,
			GurumonExtinction,
		}
	}
}
