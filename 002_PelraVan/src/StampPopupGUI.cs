using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// Shows the stamp a player sent.
	/// </summary>
	public class StampPopupGUI
	{
		public void Popup(int userId, string stampName)
		{
			Debug.Log("[Stamp] " + userId + ": " + stampName);
		}
	}
}
