namespace PelraVan.GUI.Common
{
	/// <summary>
	/// A dialog button.
	/// </summary>
	public class Button
	{
		public enum Color
		{
			Type_4,
		}
	}
}
