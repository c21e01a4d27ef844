namespace PelraVan
{
	/// <summary>プラチナジェム商品タイプ.</summary>
	public enum MstPlatinumGemProductType
	{
		/// <summary>アイテム</summary>
		Item = 0,

		/// <summary>モンスター</summary>
		Monster = 1,
	}
}
