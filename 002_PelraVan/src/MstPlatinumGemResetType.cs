/*
 * Reset cycles for platinum gem products: None is 0, then daily, weekly and monthly are 1 to 3.
 */
namespace PelraVan
{
	/// <summary>プラチナジェム商品リセットタイプ.</summary>
	public enum MstPlatinumGemResetType
	{
		None = 0,

		/// <summary>毎日</summary>
		Daily = 1,

		/// <summary>毎週</summary>
		Weekly = 2,

		/// <summary>毎月</summary>
		Monthly = 3,
	}
}
