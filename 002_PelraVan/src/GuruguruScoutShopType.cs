/*
 * Scout shop types: None is 0, the default, and Cartridge, Heart and Favorite take 1 to 3.
 */
namespace PelraVan
{
	/// <summary>ショップタイプ.</summary>
	public enum GuruguruScoutShopType
	{
		None,

		/// <summary>カートリッジ</summary>
		Cartridge,

		/// <summary>ハート</summary>
		Heart,

		/// <summary>好物（チケット追加）</summary>
		Favorite,
	}
}
