using System.Collections;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// Loads the master data once; scenes started on their own wait for it through Wait.
	/// </summary>
	public class Startup : Singleton<Startup>
	{
		public bool InitComplete { get; private set; }

		private IEnumerator Start()
		{
			yield return MstData.FromAssetBundles();
			InitComplete = true;
		}

		public IEnumerator Wait()
		{
			yield return new WaitUntil(() => InitComplete);
		}
	}
}
