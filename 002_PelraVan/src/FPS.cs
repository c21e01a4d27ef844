/*
 * Counts frames and unscaled time, and once more than 0.25 s has passed divides the frames by the
 * time, so 16 frames over 0.26 s gives 61.54. It then resets both counters and shows the rate to
 * two decimals.
 */
using UnityEngine;

namespace PelraVan
{
	public class FPS : MonoBehaviour
	{
		private const float UpdateTime = 0.25f;

		[SerializeField]
		[DisappearAttachedField]
		UILabel _fpsLabel;

		float _fps;
		float _timer;
		int _frameCount;

		public float Fps { get { return _fps; } }

		void Update()
		{
			_timer += Time.unscaledDeltaTime;
			++_frameCount;

			if (_timer > UpdateTime)
			{
				UpdateFps();
			}
		}

		void UpdateFps()
		{
			_fps = _frameCount / _timer;
			_timer = 0;
			_frameCount = 0;

			if(_fpsLabel != null)
			{
				_fpsLabel.text = _fps.ToString("f2");
			}
		}
	}
}
