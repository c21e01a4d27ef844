namespace PelraVan
{
	/// <summary>
	/// Uses the same names and values 0 to 5 as TemperamentKind, each member tagged with a
	/// LabeledEnum text.
	/// </summary>
	public enum TemperamentText
	{
		[LabeledEnum("")]
		None,
		[LabeledEnum("きまぐれ")]
		Barance,
		[LabeledEnum("やんちゃ")]
		Wild,
		[LabeledEnum("のんびり")]
		Carefree,
		[LabeledEnum("がんこ")]
		Tightly,
		[LabeledEnum("しっかり")]
		Solid
	}
}
