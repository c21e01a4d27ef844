using UnityEngine;

namespace PelraVan
{
	/// <summary>The app's start; _testSceneLaunch tells it a scene was opened from the launch screen.</summary>
	public class Startup : MonoBehaviour
	{
		public static bool _testSceneLaunch = false;
	}
}
