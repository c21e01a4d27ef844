using System.Collections;
using UnityEngine;

namespace VelneZo.Notification
{
	/// <summary>
	/// Push notifications. Stand-in: there is no push service here, so Init registers nothing and
	/// gives no device token.
	/// </summary>
	public static class Notification
	{
		static bool s_done;

		public static string PushToken { get; private set; }

		public static IEnumerator Init(MonoBehaviour component)
		{
			PushToken = string.Empty;
			s_done = true;
			yield break;
		}

		public static bool isDone() { return s_done; }

		public static bool isError() { return false; }
	}
}
