namespace PelraVan
{
	/// <summary>
	/// One touch as the input layer hands it to a tap effect.
	/// </summary>
	public class TouchData
	{
	}
}
