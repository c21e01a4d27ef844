/*
 * Exposes two methods that play a sound effect, one of them passing the extra `true` flag to
 * `SOUND.PlaySE`.
 */
using UnityEngine;

namespace PelraVan
{
	public class AnimationSoundEventListener : MonoBehaviour
	{
        public void PlaySE(SOUND.SE soundId)
		{
			SOUND.PlaySE( soundId );
		}

        public void PlaySEExcludeMode(SOUND.SE soundId)
        {
            SOUND.PlaySE(soundId, true);
        }
    }
}
