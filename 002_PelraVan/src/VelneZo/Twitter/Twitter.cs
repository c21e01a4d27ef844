using System.Collections.Generic;
using PelraVan;
using UnityEngine.Events;

namespace VelneZo.Twitter
{
	/// <summary>
	/// Twitter link of the game: sign-in and posting through TwitterUtility, and the ids of the
	/// Twitter users the player has blocked (kept from the game server).
	/// </summary>
	public class Twitter : Singleton<Twitter>
	{
		/// <summary>
		/// Base address of the Twitter service; the launch screen sets it from the launch settings
		/// (TwitterServerUrl), which point it at the service's stand-in.
		/// </summary>
		public static string ServerUrl = "http://127.0.0.1:8932/";

		public long[] BlackListIds { get; set; } = new long[0];

		public void RequestToken(UnityAction<bool, string> callback)
		{
			StartCoroutine(TwitterUtility.RequestToken(callback));
		}

		public void Post(string text, UnityAction<bool, string> callback)
		{
			StartCoroutine(TwitterUtility.PostAPI("statuses/update", new Dictionary<string, string> { { "status", text } }, callback));
		}
	}
}
