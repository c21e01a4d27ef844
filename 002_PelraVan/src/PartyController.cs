namespace PelraVan
{
	/// <summary>
	/// The player's party on the stage and its bond colours.
	/// </summary>
	public class PartyController
	{
		public PartyController()
		{
			KizunaController = new KizunaController();
		}

		public KizunaController KizunaController { get; private set; }
	}
}
