/*
 * Fading in and out both wait in a coroutine on this object, for half a second unless StartFadeOut
 * gets another time, and then run the callback if one was given.
 */
using System;
using System.Collections;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The screen fade; the callback runs once the fade has ended.
	/// </summary>
	public class FadeSystem : Singleton<FadeSystem>
	{
		private const float FadeTime = 0.5f;

		public void StartFadeIn(Action callback = null)
		{
			StartCoroutine(Fade(FadeTime, callback));
		}

		public void StartFadeOut(Action callback)
		{
			StartFadeOut(FadeTime, callback);
		}

		public void StartFadeOut(float time, Action callback)
		{
			StartCoroutine(Fade(time, callback));
		}

		private IEnumerator Fade(float time, Action callback)
		{
			// WaitForSeconds counts scaled time, so with Time.timeScale at zero the callback never
			// runs.
			yield return new WaitForSeconds(time);
			if (callback != null) {
				callback();
			}
		}
	}
}
