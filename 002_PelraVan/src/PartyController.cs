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

		// What the battle's display reads: each party unit's objects; the unit's own object is its top monster's here.
		public class PartyUnit
		{
			public UnityEngine.Transform Top { get; set; }
		}

		public PartyUnit[] Unit { get; set; }
	}
}
