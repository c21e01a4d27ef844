using UnityEngine;

namespace PelraVan {
	//
	//@brief Animation clip events SE.
	//
	public class AnimationSE : MonoBehaviour {
		//
		//@brief SE only.
		//@param[in] se   A class that manages SE.
		//
		public void PlaySE(SOUND.SE se) {
			// Skipped during startup until initialisation completes; with no Startup instance,
			// sound always plays.
			if (Singleton<Startup>.ExistInstance && !Singleton<Startup>.Instance.InitComplete) {
				return;
			}

			SOUND.PlaySE(se, false);
		}
	}
}
