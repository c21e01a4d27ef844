namespace PelraVan
{
	/// <summary>
	/// The atlas's names of the common icons: an attack type's (at a size) and a temperament's,
	/// each named after what it shows.
	/// </summary>
	public static class CommonSpriteName
	{
		public enum AttackSpriteSize
		{
			size1,
		}

		public static string AttackTypeSpriteName(AttackType type, AttackSpriteSize size)
		{
			return type + "_" + size;
		}

		public static string TemperamentSpriteName(TemperamentKind kind)
		{
			return kind.ToString();
		}
	}
}
