namespace PelraVan
{
	/// <summary>
	/// Sound effects. No audio device here: playing one logs its name.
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
