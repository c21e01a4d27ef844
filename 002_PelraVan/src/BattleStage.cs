using System.Collections;
using System.IO;
using PelraVan.Battle;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The root of the scene BattleStage: builds the team's units and the enemies met from
	/// UsrData.BattlePlayData, sets the stage up and starts the battle.
	/// </summary>
	public class BattleStage : MonoBehaviour
	{
		public static bool IsTutorial { get; set; }

		[SerializeField]
		TargetManager _targetManager = null;

		[SerializeField]
		Transform _battleGUI = null;

		/// <summary>
		/// Started on its own (no quest start has given the play data), the battle reads the master
		/// data and the play data from StreamingAssets (BattlePlayData.json).
		/// </summary>
		IEnumerator Start()
		{
			if (UsrData.BattlePlayData.Units.Length == 0) {
				yield return StartCoroutine(MstData.FromAssetBundles());
				UsrData.BattlePlayData = JsonUtility.FromJson<UserBattlePlayData>(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "BattlePlayData.json")));
			}
			UserBattlePlayData data = UsrData.BattlePlayData;
			var units = new BattleUnitController();
			for (int i = 0; i < data.Units.Length; i++) {
				units.Add(new PlayerUnit(CreateUnitController(UnitIndex.Player1 + i, -200 - 100 * i), new DoubleUnit(data.Units[i], null)));
			}
			for (int i = 0; i < data.QuestEncountData.Length; i++) {
				UserQuestEncountData encount = data.QuestEncountData[i];
				MstMonsterEncountData mst = MstData.MonsterEncountCollection[encount.EncountId];
				var unit = new UserUnitData(CreateMonster(mst.TopMonsterBaseId), mst.isSingle ? null : CreateMonster(mst.BottomMonsterBaseId));
				units.Add(new EnemyUnit(CreateUnitController(UnitIndex.Enemy1 + i, 200 + 100 * i), new DoubleUnit(unit, encount), mst));
			}
			gameObject.AddComponent<StageController>().Setup(units);
			var manager = gameObject.AddComponent<BattleManager>();
			manager.TargetManager = _targetManager;
			manager.BattleGUI = _battleGUI;
			// The battle's display: a damage popup of each kind for each unit at once, and the supports' combo.
			yield return StartCoroutine(Singleton<GUI.Root>.Instance.CreateGUIByBundle<GUI.DamageGUI>(gui => { gui.PreLoadPopups(units.Units.Count); manager.DamageGUI = gui; }, "gui/battle/scenes", false));
			yield return StartCoroutine(Singleton<GUI.Root>.Instance.CreateGUIByBundle<GUI.Combo>(gui => gui.SetComboManager(manager.SupportManager), "gui/battle/scenes", false));
			manager.BattleStart();
		}

		UnitController CreateUnitController(UnitIndex index, float x)
		{
			var controller = new GameObject(index.ToString()).AddComponent<UnitController>();
			controller.UnitIndex = index;
			controller.transform.SetParent(transform);
			controller.transform.localPosition = new Vector3(x, 0, 0);
			return controller;
		}

		/// <summary>
		/// An enemy monster: the master monster of the base id, at level 1.
		/// </summary>
		static UserMonsterData CreateMonster(int monsterBaseId)
		{
			return UserMonsterData.CreateData(MstData.MonsterCollection.Data.Find(m => m.MonsterBaseId == monsterBaseId).MonsterId, 1);
		}

		// What the battle's display reads: the stage now, its pause menu, and giving up.
		public static BattleStage Instance { get; private set; }
		public static bool ExistInstance { get { return Instance != null; } }
		public static bool IsOnline { get; set; }
		public bool IsScenarioPlaying { get; set; }
		public bool IsGameClear { get { return Singleton<BattleManager>.ExistInstance && Singleton<BattleManager>.Instance.IsGameClear; } }
		public QuestMenuDialogController QuestMenuDialogController { get { return _questMenuDialogController; } }
		[SerializeField]
		QuestMenuDialogController _questMenuDialogController = null;

		void Awake() { Instance = this; }

		/// <summary>Gives the battle up: its turns stop and it ends as retired.</summary>
		public void BattleRetire() { Singleton<BattleManager>.Instance.Retire(); }
	}
}
