using System.Linq;
using PelraVan.Battle;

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
			PartyController.Unit = units.PlayerUnits.Values.Select(u => new PartyController.PartyUnit { Top = u.UnitController.transform }).ToArray();
			foreach (var enemy in units.EnemyUnits.Values) {
				enemy.OnDead += Drop;
			}
		}

		// What the battle's display reads and sets: the drops counted, and the pause menu stops the turns.
		public bool Pause { get; set; }
		public GemCounter GemCounter { get; } = new GemCounter();
		public DropItemCounter DropItemCounter { get; } = new DropItemCounter();

		/// <summary>
		/// A defeated enemy's drops: gems by type (put on the field too), gold as gold, anything else
		/// as a normal item.
		/// </summary>
		void Drop(EnemyUnit enemy)
		{
			UserQuestEncountData encount = ((DoubleUnit)enemy.Unit).Encount;
			foreach (UserQuestDropData drop in encount.DropData ?? new UserQuestDropData[0]) {
				Gem.GemType gem = DropCounterGUIController.QuestDropTypeToGemType(drop);
				if (gem != Gem.GemType.Null) {
					GemCounter.Add(gem, drop.Amount);
					Singleton<BattleManager>.Instance.GemManager.Drop(gem, drop.Amount);
				} else {
					DropItemCounter.Add(drop.Type == PresentType.Gold ? DropCounterGUIController.DropItemType.Gold : DropCounterGUIController.DropItemType.NormalItem, drop.Amount);
				}
			}
		}

		public StageGUI StageGUI { get; } = new StageGUI();

		/// <summary>
		/// The battle speed: the game runs that many times as fast.
		/// </summary>
		public void SetTimeScale(int speed)
		{
			UnityEngine.Time.timeScale = speed;
		}
	}
}
