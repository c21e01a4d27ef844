using UnityEngine;

namespace PelraVan
{
	/// <summary>Reminds the player when a daily product can be bought again.</summary>
	public class LimitCrystalBuyChecker : MonoBehaviour
	{
		/// <summary>Schedules the reminder; there is no local notification service here, so it is logged.</summary>
		public void PushNotification()
		{
			Debug.Log("LimitCrystalBuyChecker: daily product reminder scheduled");
		}
	}
}
