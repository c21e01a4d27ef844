using System.Collections;

namespace PelraVan
{
	/// <summary>
	/// The start of the game's systems; a scene waits for it (Wait) before it builds its screen.
	/// </summary>
	public class Startup : Singleton<Startup>
	{
		public bool InitComplete { get; private set; }

		public IEnumerator Wait()
		{
			while (!InitComplete) {
				yield return null;
			}
		}

		private void Start()
		{
			InitComplete = true;
		}
	}
}
