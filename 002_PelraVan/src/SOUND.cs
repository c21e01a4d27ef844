namespace PelraVan
{
	/// <summary>
	/// The game's sound. No audio device here: playing a sound effect logs its name; nothing else plays.
	/// </summary>
	public static class SOUND
	{
		public enum SE
		{
			SE_306,
			SE_307,
			SE_505,
		}

		public static void PlaySE(SE se, bool loop = false)
		{
			UnityEngine.Debug.Log("[SE] " + se);
		}

		public static void StopAllSound(float fadeTime)
		{
		}
	}
}
