using System;

namespace PelraVan
{
	/// <summary>
	/// Three implicit members; Single is 0 and so the default value.
	/// </summary>
	public enum PositionKind
	{
		Single,
		Top,
		Bottom
	}
}
