namespace PelraVan
{
	/// <summary>
	/// None is 0, then Barance 1 through Solid 5 in declared order.
	/// </summary>
	public enum TemperamentKind
	{
		None,
		Barance,
		Wild,
		Carefree,
		Tightly,
		Solid
	}
}
