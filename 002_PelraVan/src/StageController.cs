using System.Linq;

namespace PelraVan
{
	/// <summary>
	/// The battle's stage: the units on it, the enemies met, the party and its HP, and the camera.
	/// </summary>
	public class StageController : Singleton<StageController>
	{
		public BattleUnitController BattleUnitController { get; private set; }
		public EncountController EncountController { get; private set; }
		public PartyController PartyController { get; private set; }
		public PlayerHPController PlayerHPController { get; private set; }
		public UnitCamera MainCamera { get; private set; }

		/// <summary>
		/// Sets the stage up for the units that BattleUnitController holds.
		/// </summary>
		public void Setup(BattleUnitController units)
		{
			BattleUnitController = units;
			EncountController = new EncountController();
			PartyController = new PartyController();
			PlayerHPController = new PlayerHPController(units.PlayerUnits.Values.ToList());
			MainCamera = new UnitCamera();
		}

		// What the battle's display sets: the pause menu stops the turns.
		public bool Pause { get; set; }
	}
}
