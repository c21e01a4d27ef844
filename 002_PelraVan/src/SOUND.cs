namespace PelraVan
{
	/// <summary>
	/// The game's sound layer: BGM and SE cues, named as the scripts write them, on the audio device.
	/// </summary>
	public static class SOUND
	{
		public enum BGM
		{
			BGM_001, BGM_002, BGM_003,
			BGM_101, BGM_102, BGM_103, BGM_104, BGM_105,
			BGM_201, BGM_201b, BGM_202, BGM_203, BGM_204, BGM_205, BGM_206, BGM_208, BGM_209, BGM_211, BGM_213, BGM_215,
			BGM_901, BGM_902,
		}

		public enum SE
		{
			SE_001, SE_002, SE_034, SE_306, SE_307, SE_505,
		}

		/// <summary>
		/// The BGM playing fades out over fadeOutTime while bgm fades in over fadeInTime.
		/// </summary>
		public static void PlayBGM(BGM bgm, float fadeOutTime = 0.1f, float volume = 1.0f, float fadeInTime = 0.1f)
		{
			AudioDevice.PlayBgm(bgm.ToString(), volume, fadeOutTime, fadeInTime);
		}

		public static void StopBGM(float fadeTime)
		{
			AudioDevice.StopBgm(fadeTime);
		}

		/// <summary>
		/// In exclude mode the same SE still sounding is stopped first.
		/// </summary>
		public static void PlaySE(SE se, bool excludeMode = false)
		{
			AudioDevice.PlaySe(se.ToString(), excludeMode);
		}

		public static void StopAllSound(float fadeTime)
		{
			AudioDevice.StopAll(fadeTime);
		}

		/// <summary>
		/// Loads the cue sheet kept back from the start; the device loads at once, so there is nothing to wait for.
		/// </summary>
		public static void loadAdditionalBank(bool wait)
		{
			AudioDevice.LoadCueSheet("Additional");
		}
	}
}
