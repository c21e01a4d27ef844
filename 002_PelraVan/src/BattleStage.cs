using System.Collections;
using System.IO;
using System.Linq;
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
			// The HUD the battle scene holds: the team's HP, the drops, the operation guides (hidden until
			// a unit totters or tumbles) with the support balloons over the team's units, and the pause button.
			yield return StartCoroutine(CreateHUD<GUI.PlayerHPGauge>(gui => { }));
			yield return StartCoroutine(CreateHUD<DropCounterGUIController>(gui => { }));
			yield return StartCoroutine(CreateHUD<GUI.OperationGuideGUI>(gui => {
				gui.Setup(units.PlayerUnits.Values.Select(u => u.UnitController).ToArray());
				gui.HideAll();
				manager.OperationGuideGUI = gui;
			}));
			yield return StartCoroutine(CreateHUD<PauseMenu>(gui => { }));
			manager.BattleStart();
		}

		IEnumerator CreateHUD<T>(System.Action<T> setup) where T : MonoBehaviour
		{
			yield return StartCoroutine(Singleton<GUI.Root>.Instance.CreateGUIByBundle<T>(gui => { gui.transform.SetParent(_battleGUI, false); setup(gui); }, "gui/battle/scenes", false));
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

		/// <summary>
		/// The stage of the battle being played; the multi-play session reaches it.
		/// </summary>
		public static BattleStage Instance { get { return FindObjectOfType<BattleStage>(); } }
		public static bool ExistInstance { get { return Instance != null; } }

		/// <summary>
		/// Whether the battle camera is on; the host hands it on to the other players.
		/// </summary>
		public static bool IsBattleCamera { get; set; }

		/// <summary>
		/// This player runs the battle: single play, or the host of a multi-play session.
		/// </summary>
		public static bool IsHost { get { return UsrData.BattlePlayData.PlayMode != MultiMode.Client; } }

		public void BattleGameover() { BattleEnd("game over"); }
		public void BattleResult() { BattleEnd("the team wins"); }
		public void OnHostDisconnect() { BattleEnd("the host left"); }
		public void OnPhotonDisconnect() { Debug.Log("[Battle] Disconnected from the session"); }
		public void OnGuestDisconnect(UserBattlePlayer player) { Debug.Log("[Battle] Player " + player.UserId + " left"); }

		/// <summary>
		/// Ends the battle: the battle manager and its turns go.
		/// </summary>
		void BattleEnd(string result)
		{
			Debug.Log("[Battle] End: " + result);
			if (Singleton<BattleManager>.ExistInstance) {
				Destroy(Singleton<BattleManager>.Instance);
			}
		}

		// What the battle's display reads: the stage now, its pause menu, and giving up.
		public static bool IsOnline { get; set; }
		public bool IsScenarioPlaying { get; set; }
		public bool IsGameClear { get { return Singleton<BattleManager>.ExistInstance && Singleton<BattleManager>.Instance.IsGameClear; } }
		public QuestMenuDialogController QuestMenuDialogController { get { return _questMenuDialogController; } }
		[SerializeField]
		QuestMenuDialogController _questMenuDialogController = null;

		/// <summary>Gives the battle up: its turns stop and it ends as retired.</summary>
		public void BattleRetire() { Singleton<BattleManager>.Instance.Retire(); }
	}
}
