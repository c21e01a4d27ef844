namespace PelraVan
{
	/// <summary>
	/// The game's extended touch input.
	/// </summary>
	public class ExInput : Singleton<ExInput>
	{
	}
}
