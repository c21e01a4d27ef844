/*
 * Lists the special quests and their schedule panels. It loads SpecialGUI, then the DetailDialog,
 * and then asks _scheduleListManager for the list in the current multi mode. A successful list is
 * split by the manager into quest buttons, built as in the scout list, and schedule panels whose
 * data is kept in scheduleParamDataList. Tapping a panel toggles its reservation against that list
 * and refreshes only the panels the manager returns. Choosing a difficulty runs the status checks
 * and leads to LeaderSelection in multi mode or to HelperSelect when solo.
 */
using System.Collections.Generic;
using UnityEngine;
using PelraVan;
using PelraVan.GUI;
using PelraVan.GUI.Quest;

namespace PelraVan
{
	/// <summary>
	/// クエストMenuScene.
	/// </summary>
	public class Special: MenuBase
	{
		// GUI
		[SerializeField]
		private ScheduleListManager _scheduleListManager;
		
		private SpecialGUI specialGUI;
		private DetailDialog _dialog;

		/// <summary>
		/// Holds the current schedule panel data. The panel tap callback reads this field when
		/// tapped, so it sees the list assigned in ScheduleQuestListCreate rather than this initial
		/// empty one.
		/// </summary>
		private List<SchedulePanelParamData> scheduleParamDataList =new List<SchedulePanelParamData>();

		public override Scene MyScene { get { return Scene.Special; } }
		public override Scene ParentScene { get { return Scene.Home; } }

		protected override void OnCreate(object passValue)
		{
			this.LoadGUIByBundle<SpecialGUI>((SpecialGUI gui) => {
				specialGUI = gui;
				LoadExternalFactor(Dialog.Instance.Load<DetailDialog>((DetailDialog dialog) => {
				
					_dialog = dialog;
					// Init runs after both the GUI and the dialog have loaded, and before the list
					// request is registered.
					specialGUI.Init();

					// クエスト一覧作成
					LoadExternalFactor( _scheduleListManager.LoadQuestList( QuestSelectingData.SelectMultiMode, CreateQuestList ));
				}));
			});
			OnPrepareIn += () => {

				MainMenu.Instance.TransitionManager.onStartChangeScene += QuestUtility.CloseDetailDialog;
				MainMenu.Instance.ScreenHeaderGUI.BackButtonEvent = () => {
					// On the schedule view, back goes straight to Quest. Otherwise
					// TryQuestListBack is given the same transition as its callback.
					if(specialGUI.IsSchedule)
					{
						MainMenu.Instance.TransitionManager.BackScene(Scene.Quest);
					}else
					{
						specialGUI.TryQuestListBack(() => {
							MainMenu.Instance.TransitionManager.BackScene(Scene.Quest);
						});
					}
				};
				MainMenu.Instance.ScreenHeaderGUI.ScreenName = MstData.Text.Format(TextID.Q_SP_title);

				if(QuestSelectingData.SelectMultiMode == MultiMode.Host )
				{
					MainMenu.Instance.ScreenHeaderGUI.SetActiveMultiRecruitmentIcon(true);
				}

				Singleton<DateChangeChecker>.Instance.CheckShowDialog();

				// BGM再生
				SOUND.PlayBGM(SOUND.BGM.BGM_003);
			};
		}

		/// <summary>
		/// 表示可能な特別収穫クエストリストを作成
		/// </summary>
		/// <param name="list">List.</param>
		private void CreateSpecialQuestList( UserQuestBaseData[] list )
		{
			// Only the entries returned by BaseSpecialQuestListCreate get buttons, each with
			// effect data from the Special effect collection.
			List<UserQuestBaseData> spBaseList = _scheduleListManager.BaseSpecialQuestListCreate( list );

			for( int i = 0; i < spBaseList.Count; i++ )
			{
				UserQuestBaseData baseData = spBaseList [i];
				UserQuestEffectData effectData = UsrData.GetUserQuestEffectCollectionByType (QuestType.Special)[baseData.QuestBaseId];
				specialGUI.AddQuestButton (baseData, effectData, (ScoutQuestButton btn) => {
					this.CreateDifficultyButtons (btn, btn.QuestBaseData.Quest);
				} );
			}
		}

		/// <summary>
		/// クエストリスト作成
		/// </summary>
		private void CreateQuestList( int result, UserQuestBaseData[] list )
		{
			// Result 0 builds both the quest buttons and the schedule panels from the same list.
			// Any other result returns to Quest.
			if( result == 0 )
			{
				// 各クエストリストを作成
				CreateSpecialQuestList(list);

				// 予約パネル表示リストを作成
				List<UserQuestBaseData> scheduleList = _scheduleListManager.BaseScheduleListCreate( list );

				// 予約パネルの表示リストを作成
				ScheduleQuestListCreate(scheduleList);


			}else
			{
				MainMenu.Instance.TransitionManager.BackScene(Scene.Quest);
			}
		}

		/// <summary>
		/// 予約パネル作成
		/// </summary>
		/// <param name="list">List.</param>
		private void ScheduleQuestListCreate( List<UserQuestBaseData> list )
		{
			// データリスト作成
			scheduleParamDataList = _scheduleListManager.SchedulePanelParamDataListCreate(list,(SchedulePanel panel)=>{
				// 予約状態切り替え
				List<SchedulePanelParamData> updateDataList = _scheduleListManager.SchedulePanelReservationChange(panel.PanelId, (!panel.IsReservation), scheduleParamDataList);
				// 表示更新
				SchedulePanelShowUpdate(updateDataList);
			});

			// リストを作成
			foreach (SchedulePanelParamData param in scheduleParamDataList) {
				// Each panel data entry creates one schedule panel in the GUI.
				specialGUI.CreateScheduleList (param);
			}
		}

		/// <summary>
		/// 予約パネルのびょうじどこおうしんこう
		/// </summary>
		/// <param name="paramList">Param list.</param>
		private void SchedulePanelShowUpdate(List<SchedulePanelParamData> paramList)
		{
			// 予約パネルの中を探す
			foreach (SchedulePanel panel in specialGUI.SchedulePanelList) {
				// Null entries in the GUI's panel list are skipped.
				if (panel == null) {
					continue;
				}

				foreach (SchedulePanelParamData param in paramList) {
					// Panels are matched by PanelId against PlateId, taking the first match. For
					// example, update data holding only PlateId 5 sets panel 5, and every other
					// panel keeps its state.
					if (panel.PanelId == param.PlateId) {
						// データがあったら更新
						panel.SetReservation (param.IsReservation);
						break;
					}
				}
			}
			
		}

		private void CreateDifficultyButtons( ScoutQuestButton parentButton, UserQuestData[] difficultys )
		{
			// Same reverse order as in Scout: the last difficulty is added first.
			for (int i = difficultys.Length -1; i >= 0; i--) {

				DifficultyButton.Data data = new DifficultyButton.Data();
				UserQuestData quest = difficultys[i];
				data.QuestData = quest;

				specialGUI.AddDifficultyButton(parentButton, data, (DifficultyButton diff) => {
					// チームダイアログチェック
					QuestUtility.PlayerStatusCheckByButton(diff.DifficultyData.QuestData, () => {
						GoNextScene();
					}, parentButton.QuestBaseData);
				},(DifficultyButton detail) => {
					// 内容ダイアログを開く
					QuestUtility.DetailDialogOpenEvent( detail.DifficultyData.QuestData, _dialog, () => {

						// チームダイアログチェック
						QuestUtility.PlayerStatusCheckByDialog(detail.DifficultyData.QuestData, () => {
							// The detail dialog is closed before the scene changes.
							Dialog.Instance.Close<DetailDialog>();
							GoNextScene();
						}, parentButton.QuestBaseData );
					} );
				});
			}
		}

		private void GoNextScene()
		{
			// Any multi mode goes to LeaderSelection, and MultiMode.None goes to HelperSelect.
			if (QuestSelectingData.SelectMultiMode != MultiMode.None) {
				MainMenu.Instance.TransitionManager.ChangeScene (Scene.LeaderSelection);
			} else {
				MainMenu.Instance.TransitionManager.ChangeScene (Scene.HelperSelect);
			}
		}

		protected override void OnDestroyScene ()
		{
			base.OnDestroyScene ();
			// The GUI reference is cleared after base teardown has run.
			specialGUI = null;
		}
	}
}
