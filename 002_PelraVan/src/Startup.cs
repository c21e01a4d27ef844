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
