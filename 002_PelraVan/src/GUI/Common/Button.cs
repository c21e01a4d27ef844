namespace PelraVan.GUI.Common
{
	/// <summary>
	/// A dialog button; Color is its colour scheme.
	/// </summary>
	public class Button
	{
		public enum Color
		{
			Type_1,
			Type_2,
			Type_3,
			Type_4,
		}
	}
}
