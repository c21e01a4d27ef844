namespace PelraVan.Battle
{
	/// <summary>
	/// The battle's random numbers, seeded alike on every player's device.
	/// </summary>
	public static class Rnd
	{
		private static System.Random _random = new System.Random();

		public static void Seed(int seed)
		{
			_random = new System.Random(seed);
		}
	}
}
