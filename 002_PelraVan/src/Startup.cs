using System.Collections;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The start-up of the game's shared services; scenes started on their own wait for it through
	/// Wait. Nothing the scenario part runs needs loading, so it is complete after its first frame.
	/// </summary>
	public class Startup : Singleton<Startup>
	{
		public bool InitComplete { get; private set; }

		/// <summary>Set when a scene was opened from the launch screen.</summary>
		public static bool _testSceneLaunch = false;

		private void Start()
		{
			InitComplete = true;
		}

		public IEnumerator Wait()
		{
			yield return new WaitUntil(() => InitComplete);
		}
	}
}
