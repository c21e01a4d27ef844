using System;

namespace PelraVan
{
	/// <summary>
	/// Five sort keys valued 0 to 4, with Name as the default.
	/// </summary>
	public enum SecretBookSortType
	{
		Name,
		Rarity,
		Expiration,
		GuruMon,
		Attribute
	}
}
