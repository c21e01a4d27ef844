namespace PelraVan
{
	/// <summary>The header; IsUpdate asks it to redraw.</summary>
	public class HeaderManager
	{
		public bool IsUpdate;
	}
}
