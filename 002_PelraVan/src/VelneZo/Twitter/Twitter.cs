using PelraVan;
using UnityEngine;
using UnityEngine.Events;

namespace VelneZo.Twitter
{
	/// <summary>
	/// The Twitter account of the player: the block list the server keeps, and sign-in and posting.
	/// Sign-in and posting stand in for the service, which is not reachable here: they report failure.
	/// </summary>
	public class Twitter : MonoBehaviour
	{
		public long[] BlackListIds = new long[0];

		public static Twitter Instance { get { return Singleton<Twitter>.Instance; } }

		public static void CreateInstance()
		{
			if (!Singleton<Twitter>.ExistInstance) {
				Singleton<Twitter>.CreateInstance();
			}
		}

		public void RequestToken(UnityAction<bool, string> callback)
		{
			callback(false, "Twitter is not reachable");
		}

		public void Post(string text, UnityAction<bool, string> callback)
		{
			callback(false, "Twitter is not reachable");
		}
	}
}
