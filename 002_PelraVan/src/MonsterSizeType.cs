namespace PelraVan
{
	/// <summary>モンスターのサイズタイプ.
	/// ※中身が実際のボトムサイズと逆のため注意.
	/// </summary>
	public enum MonsterSizeType
	{
		/// <summary>標準クエストでのサイズ(S).</summary>
		Std = 0,
		/// <summary>ボスクエストでのサイズ(L):ギガ.</summary>
		Bos = 1,
	}
}
