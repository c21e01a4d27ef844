using System.Collections;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The start-up of the game's shared services; scenes started on their own wait for it through
	/// Wait. It loads the master data at its start and is then complete.
	/// _testSceneLaunch tells it a scene was opened from the launch screen.
	/// </summary>
	public class Startup : Singleton<Startup>
	{
		public static bool _testSceneLaunch = false;

		public bool InitComplete { get; private set; }

		private IEnumerator Start()
		{
			yield return MstData.FromAssetBundles();
			StartCoroutine(Singleton<SatMultiPlayManager>.Instance.Initialize());
			yield return CommonTitle.ScenarioAndTutorialManagerInit();
			InitComplete = true;
		}

		public IEnumerator Wait()
		{
			yield return new WaitUntil(() => InitComplete);
		}
	}
}
