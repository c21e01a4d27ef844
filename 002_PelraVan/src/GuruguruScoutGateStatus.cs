/*
 * Scout gate states numbered 0 to 4, with WARPABLE at 0.
 */
namespace PelraVan
{
	public enum GuruguruScoutGateStatus {
		WARPABLE = 0,
		DURING_WARPING,
		ALREADY,
		EXTICTION,
		TIME_LIMIT
	};
}
