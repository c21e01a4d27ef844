using System.Collections;
using UnityEngine;

namespace PelraVan.Tutorial
{
	/// <summary>
	/// The tutorial's progress. The launch screen's flags switch the tutorial off or skip it; the
	/// progress is kept in the user's tutorial file (UsrData.saveTutorialProgressV2).
	/// </summary>
	public class TutorialManager : MonoBehaviour
	{
		public static bool DISABLE_TUTORIAL = false;
		public static bool SKIP_TUTORIAL = false;

		public enum TutorialProgress
		{
			None = 0,
			Start = 500,
			End = 50100,
		}

		public int Progress { get; private set; }

		public bool IsTutorialEnd
		{
			get { return DISABLE_TUTORIAL || SKIP_TUTORIAL || Progress >= (int)TutorialProgress.End; }
		}

		/// <summary>Reads the progress back from the user's tutorial file.</summary>
		public IEnumerator RestoreTutorialProgress()
		{
			Progress = UsrData.loadTutorialProgressV2();
			yield break;
		}
	}
}
