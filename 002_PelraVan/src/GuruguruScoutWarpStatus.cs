/*
 * Warp statuses: None is 0, then START, WARPED and END are 1 to 3.
 */
namespace PelraVan
{
	/// <summary>ワープステータス.</summary>
	public enum GuruguruScoutWarpStatus
	{
		None,

		/// <summary>開始</summary>
		START,

		/// <summary>ワープ済</summary>
		WARPED,

		/// <summary>終了</summary>
		END,
	}
}
