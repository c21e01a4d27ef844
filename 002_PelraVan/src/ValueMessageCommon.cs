namespace PelraVan
{
	/// <summary>
	/// Texts of values shared by the screens.
	/// </summary>
	public static class ValueMessageCommon
	{
		/// <summary>
		/// The exp still needed for the next level.
		/// </summary>
		public static string NextExpText(int exp)
		{
			return exp.ToString();
		}
	}
}
