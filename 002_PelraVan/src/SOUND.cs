namespace PelraVan
{
	/// <summary>The game's sound. There is no audio output here, so nothing plays.</summary>
	public class SOUND
	{
		public static void StopAllSound(float fadeTime)
		{
		}
	}
}
