namespace PelraVan
{
	/// <summary>
	/// The battle's clock: the frame time, or 0 while paused.
	/// </summary>
	public static class GameTimer
	{
		public static bool pause;

		public static float deltaTime { get { return pause ? 0f : UnityEngine.Time.deltaTime; } }
	}
}
