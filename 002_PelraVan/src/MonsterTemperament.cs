namespace PelraVan
{
	/// <summary>モンスターの性格</summary>
	public enum MonsterTemperament {
		/// <summary>
		/// None is 0; the five temperaments take 1 to 5.
		/// </summary>
		None,

		/// <summary>バランス</summary>
		Barance,

		/// <summary>きまぐれ</summary>
		Wild,

		/// <summary>のんき</summary>
		Carefree,

		/// <summary>しっかりもの</summary>
		Tightly,

		/// <summary>おとなしい</summary>
		Solid,
	}
}
