namespace FormulaCommonUtil
{
	/// <summary>
	/// Time helpers, imported as FBTime by the seal and quest-information tables; none of its
	/// members is called by the files here.
	/// </summary>
	public static class Time
	{
	}
}
