using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// The background's GUI.
	/// </summary>
	public class BGGUI : MonoBehaviour
	{
		public enum Pattern
		{
			Default,
			DefaultNoneFigure,
		}
	}
}
