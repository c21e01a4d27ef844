/*
 * Lists the scout quests for selection. It loads ScoutGUI, then the DetailDialog, and only then
 * requests the quest list, so _dialog is set before any button can open it. The list comes from
 * the multi quest API in Host mode and from the normal API otherwise, and each base quest gets a
 * button whose callback adds its difficulty buttons. Choosing a difficulty, directly or through
 * the detail dialog, runs a status check and then goes to LeaderSelection in any multi mode or to
 * HelperSelect when solo.
 */
using System.Collections;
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
	public class Scout: MenuBase
	{
		private ScoutGUI _gui;
		private DetailDialog _dialog;

		public override Scene MyScene { get { return Scene.Scout; } }
		public override Scene ParentScene { get { return Scene.Home; } }

		protected override void OnCreate(object passValue)
		{
			this.LoadGUIByBundle<ScoutGUI>((ScoutGUI gui) => {
				_gui = gui;
				_gui.NoList.SetActive(false);
				_gui.NoListLabel.text = MstData.Text.Format(TextID.Q_SC_D_txt);
				// Nested load: the quest list request is registered only once the detail dialog
				// has loaded.
				LoadExternalFactor(Dialog.Instance.Load<DetailDialog>((DetailDialog dialog) => {
				
					_dialog = dialog;

					// クエスト一覧作成
					LoadExternalFactor( LoadQuestList() );
				}));
			});
			OnPrepareIn += () => {

				if(QuestSelectingData.SelectMultiMode == MultiMode.Host)
				{
					MainMenu.Instance.ScreenHeaderGUI.SetActiveMultiRecruitmentIcon(true);
				}

				// Registers QuestUtility.CloseDetailDialog to run whenever a scene change starts.
				MainMenu.Instance.TransitionManager.onStartChangeScene += QuestUtility.CloseDetailDialog;
				MainMenu.Instance.ScreenHeaderGUI.BackButtonEvent = () => {
					// Back goes to Quest only through TryQuestListBack's callback.
					_gui.TryQuestListBack(() => {
						MainMenu.Instance.TransitionManager.BackScene(Scene.Quest);
					});
				};
				MainMenu.Instance.ScreenHeaderGUI.ScreenName = MstData.Text[TextID.Q_SC_title];

				Singleton<DateChangeChecker>.Instance.CheckShowDialog();

				// BGM再生
				SOUND.PlayBGM(SOUND.BGM.BGM_003);
			};
		}

		private IEnumerator LoadQuestList()
		{
			// クエストリスト取得
			if (QuestSelectingData.SelectMultiMode == MultiMode.Host) {
				yield return WebAPI.MultiGetQuestList(this, QuestType.Scout, (int result, UserQuestBaseData[] list) => {
					this.CreateQuestList(result, list);
				});
			} else {
				yield return WebAPI.QuestGetList(this, QuestType.Scout, (int result, UserQuestBaseData[] list) => {
					CreateQuestList(result, list);
				});
			}
		}

		private void CreateQuestList(int result, UserQuestBaseData[] list)
		{
			// Result 0 is success. Any other result returns to the Quest scene without building
			// buttons.
			if( result == 0 )
			{
				// クエスト一覧作成
				for( int i = 0; i < list.Length; i++ )
				{
					// パラメーターの抜き出し
					UserQuestBaseData baseData = list [i];
					// Effect data is looked up in the Scout effect collection by the base quest
					// id.
					UserQuestEffectData effectData = UsrData.GetUserQuestEffectCollectionByType (QuestType.Scout)[baseData.QuestBaseId];
					_gui.AddQuestButton (baseData, effectData, (ScoutQuestButton btn) => {
						this.CreateDifficultyButtons (btn, btn.QuestBaseData.Quest);
					} );
				}

				// A successful but empty list shows the NoList notice that OnCreate hid.
				if (list.Length == 0) {
					// クエストが見つからない場合
					_gui.NoList.SetActive (true);
				}

			}else
			{
				// エラー
				MainMenu.Instance.TransitionManager.BackScene(Scene.Quest);
			}
		}

		private void CreateDifficultyButtons( ScoutQuestButton parentButton, UserQuestData[] difficultys )
		{
			// Iterates from the last difficulty to the first, so three entries are added as
			// indices 2, 1, 0.
			for (int i = difficultys.Length -1; i >= 0; i--) {

				DifficultyButton.Data data = new DifficultyButton.Data();
				UserQuestData quest = difficultys[i];
				data.QuestData = quest;

				_gui.AddDifficultyButton(parentButton, data, (DifficultyButton diff) => {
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
						}, parentButton.QuestBaseData);
					} );
				});
			}
		}

		private void GoNextScene()
		{
			// Client and Host both go to LeaderSelection, and only MultiMode.None goes to
			// HelperSelect.
			if (QuestSelectingData.SelectMultiMode != MultiMode.None) {
				MainMenu.Instance.TransitionManager.ChangeScene (Scene.LeaderSelection);
			} else {
				MainMenu.Instance.TransitionManager.ChangeScene (Scene.HelperSelect);
			}
		}

		protected override void OnDestroyScene ()
		{
			_gui = null;
			_dialog = null;

			// The detail dialog loaded in OnCreate is unloaded before base teardown.
			Dialog.Instance.UnLoad<DetailDialog>();

			base.OnDestroyScene ();
		}
	}
}
