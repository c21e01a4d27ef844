namespace PelraVan
{
	/// <summary>
	/// The player's scout level and total scout exp.
	/// </summary>
	[System.Serializable]
	public class ScoutLevel
	{
		public int Level;
		public int Exp;
	}
}
