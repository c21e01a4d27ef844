using PelraVan.GUI;

namespace PelraVan
{
	/// <summary>
	/// The background behind the screens and its pick-up picture.
	/// </summary>
	public class BG : Singleton<BG>
	{
		public BGGUI.Pattern Pattern { get; set; }
	}
}
