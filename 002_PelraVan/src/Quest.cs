/*
 * Drives the quest hub screen. It resets the shared QuestSelectingData, loads QuestGUI and wires
 * each button to set a solo, Host or Client mode on QuestSelectingData before changing scene, so
 * later scenes read the choice from there. It also registers the friend list and billing product
 * list requests with LoadExternalFactor. When OnPrepareIn runs it computes the "new" badges from
 * UsrData, and it shows the screen only if the friend list request returned 0. On teardown the
 * multi key state is written to local settings and saved.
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
	public class Quest: MenuBase
	{
		private QuestGUI _gui;
		/// <summary>
		/// Result code from the last friend list request. It is 0 until a request sets it, and a
		/// nonzero value keeps OnPrepareIn from showing the screen.
		/// </summary>
		private int friendListUpdateResult;

		public override Scene MyScene { get { return Scene.Quest; } }
		public override Scene ParentScene { get { return Scene.Home; } }

		protected override void OnCreate(object passValue)
		{
			// Selection state is cleared on entry so a mode or invite type left from an earlier
			// visit is not carried into the buttons below.
			QuestSelectingData.Reset();

			// パラメーターチェック
			bool isMulti = false;
			// A null passValue means isMulti stays false. Any non-null value is cast to bool, so a
			// value of another type throws InvalidCastException.
			if (passValue != null) {
				isMulti = (bool)passValue;
			}

			// サウンドバンクの遅延ロード
			SOUND.loadAdditionalBank(false);

			//パーツ貼り付け
			LoadGUIByBundle<QuestGUI>((QuestGUI gui) => {
				// Kept in a field because OnPrepareIn dereferences _gui, so it relies on this
				// callback having run first.
				_gui = gui;
				_gui.Init(isMulti);
				// ボタン処理
				gui.SetEvent(QuestGUI.ButtonDef.Story, () => {

					// Each solo button clears both the multi mode and the invite type before
					// leaving, so the destination reads no multi selection from
					// QuestSelectingData.
					QuestSelectingData.SelectMultiMode = MultiMode.None;
					QuestSelectingData.SelectInviteType = MultiInviteType.None;

					MainMenu.Instance.TransitionManager.ChangeScene(Scene.Story, true, true, true);
					Debug.Log("ストーリーボタン押下");
				});
				gui.SetEvent(QuestGUI.ButtonDef.Scout, () => {

					QuestSelectingData.SelectMultiMode = MultiMode.None;
					QuestSelectingData.SelectInviteType = MultiInviteType.None;

					MainMenu.Instance.TransitionManager.ChangeScene(Scene.Scout);
					Debug.Log("スカウトボタン押下");
				});
				gui.SetEvent(QuestGUI.ButtonDef.Special, () => {

					QuestSelectingData.SelectMultiMode = MultiMode.None;
					QuestSelectingData.SelectInviteType = MultiInviteType.None;

					MainMenu.Instance.TransitionManager.ChangeScene(Scene.Special);
					Debug.Log("スペシャルボタン押下");
				});
				gui.SetEvent(QuestGUI.ButtonDef.Ticket, () => {

					QuestSelectingData.SelectMultiMode = MultiMode.None;
					QuestSelectingData.SelectInviteType = MultiInviteType.None;

					MainMenu.Instance.TransitionManager.ChangeScene(Scene.Ticket);
					Debug.Log("チケットボタン押下");
				});
				gui.SetEvent(QuestGUI.ButtonDef.Recruit_Scout, () => {

					// Recruit buttons open the same quest scenes as the solo ones, but in Host
					// mode through StartMultiPlay.
					this.StartMultiPlay(Scene.Scout);

				});
				gui.SetEvent(QuestGUI.ButtonDef.Recruit_Ticket, () => {

					this.StartMultiPlay(Scene.Ticket);

				});
				gui.SetEvent(QuestGUI.ButtonDef.Recruit_Special, () => {

					this.StartMultiPlay(Scene.Special);

				});
				gui.SetEvent(QuestGUI.ButtonDef.Enter, () => {

					// ダイアログチェック
					QuestUtility.ShowDialogIfCantMultiPlay(this, () => {

						// This runs only after both the multi-play dialog check and the monster
						// stock check have called back.
						MainMenu.Instance.MonsterStockOverDialogController.CheckAndDialogDraw(() => {

							bool isSet = false;

							// Client mode is chosen when IsMultiKey is false, or when it is true
							// and gui.MultiKey has exactly 4 characters. For example, IsMultiKey
							// true with MultiKey "12" leaves isSet false and shows the message
							// dialog instead of going to LeaderSelection.
							if (QuestSelectingData.IsMultiKey == false) {
								
								QuestSelectingData.SelectMultiMode = MultiMode.Client;
								isSet = true;
							} else if (gui.MultiKey != null && gui.MultiKey.Length == 4) {

								QuestSelectingData.SelectMultiMode = MultiMode.Client;
								isSet = true;
							}

							if (isSet) {
								MainMenu.Instance.TransitionManager.ChangeScene(Scene.LeaderSelection);
							} else {
								Dialog.Instance.Show(null, MstData.Text[TextID.Q_D_txt], new GUI.Common.ButtonParam(MstData.Text[TextID.Q_D_ok], GUI.Common.Button.Color.Type_3, () => {
									Dialog.Instance.Close();
								}));
							}
						});
					});
				});
				gui.OnBack = () => {
					// Back calls EndPhoton on the multi-play manager before returning to Home.
					Singleton<SatMultiPlayManager>.Instance.MultiPlayManager.EndPhoton();
					MainMenu.Instance.TransitionManager.BackScene(Scene.Home, false, false, false);
				};
				// Switching recruit mode retitles the header at once through ScreenNameSet.
				gui.OnChangeRecruitMode = (bool isActive) => {

					this.ScreenNameSet(isActive);

				};
			});

			LoadExternalFactor( APIControl() );

			OnPrepareIn = () =>
			{
				// スクロールビューの座標をリセットする
				StoryDifficultyUtility.ResetScrollValueAll();

				// BGM再生
				SOUND.PlayBGM(SOUND.BGM.BGM_003);

				// Story is new only when the story base data is new and its front quest is flagged
				// new as well.
				bool storyNew = UsrData.StoryQuestBaseData.IsNew() && UsrData.StoryQuestBaseData.GetFrontStoryQuestData().IsNew;
				bool scoutNew = UsrData.GetUserQuestBaseCollectionByType(QuestType.Scout).IsNew();
				// Ticket quests count as new only when the player holds at least one of that
				// quest's ticket item.
				bool ticketNew = UsrData.GetUserQuestBaseCollectionByType(QuestType.Ticket).IsNew((UserQuestBaseData quest) => { return UsrData.ItemCollection[quest.TicketId].ItemNum > 0; });
				// The time window is half-open: a quest counts from StartDate up to, but not
				// including, EndDate.
				bool specialNew = UsrData.GetUserQuestBaseCollectionByType(QuestType.Special).IsNew((UserQuestBaseData quest) => { return quest.StartDate <= UsrData.ServerTimeNow && UsrData.ServerTimeNow < quest.EndDate; });

				bool scoutNewMulti = UsrData.GetMultiUserQuestBaseCollectionByType(QuestType.Scout).IsNew();
				bool ticketNewMulti = UsrData.GetMultiUserQuestBaseCollectionByType(QuestType.Ticket).IsNew((UserQuestBaseData quest) => { return UsrData.ItemCollection[quest.TicketId].ItemNum > 0; });
				bool specialNewMulti = UsrData.GetMultiUserQuestBaseCollectionByType(QuestType.Special).IsNew((UserQuestBaseData quest) => { return quest.StartDate <= UsrData.ServerTimeNow && UsrData.ServerTimeNow < quest.EndDate; });

				_gui.SetNew(QuestGUI.ButtonDef.Story, storyNew);
				_gui.SetNew(QuestGUI.ButtonDef.Scout, scoutNew);
				_gui.SetNew(QuestGUI.ButtonDef.Special, specialNew);
				_gui.SetNew(QuestGUI.ButtonDef.Ticket, ticketNew);
				_gui.SetNew(QuestGUI.ButtonDef.Recruit_Scout, scoutNewMulti);
				_gui.SetNew(QuestGUI.ButtonDef.Recruit_Special, specialNewMulti);
				_gui.SetNew(QuestGUI.ButtonDef.Recruit_Ticket, ticketNewMulti);
				// The Recruit badge is the OR of the three multi badges, and Enter is always
				// cleared.
				_gui.SetNew(QuestGUI.ButtonDef.Recruit, scoutNewMulti || specialNewMulti || ticketNewMulti);
				_gui.SetNew(QuestGUI.ButtonDef.Enter, false);

				// A nonzero friend list result skips the back button hookup, the title and
				// _gui.In().
				if( friendListUpdateResult == 0 )
				{
					MainMenu.Instance.ScreenHeaderGUI.BackButtonEvent = _gui.BackButtonEvent;
					this.ScreenNameSet( _gui.RecruitMode );

					_gui.In();
				}
			};
		}

		/// <summary>
		/// Picks the recruit title when isRecruit is true and the normal quest title otherwise.
		/// </summary>
		private void ScreenNameSet( bool isRecruit )
		{
			if( isRecruit == false )
			{
				MainMenu.Instance.ScreenHeaderGUI.ScreenName = MstData.Text[TextID.Q_MR_title];
			}
			else
			{
				MainMenu.Instance.ScreenHeaderGUI.ScreenName = MstData.Text[TextID.Q_MR_recruit];
			}
		}

		protected override void OnResume(object passValue)
		{
			// On resume only the friend list is refreshed, which rewrites friendListUpdateResult.
			LoadExternalFactor( FriendListUpdate() );
		}

		/// <summary>
		/// Each request is awaited before the next one starts: friend list first, then billing
		/// products.
		/// </summary>
		public IEnumerator APIControl()
		{
			// フレンドリスト更新
			yield return FriendListUpdate ();

			//独自課金商品一覧情報更新
			yield return WebAPI.BillingGetProductList (this);
		}

		/// <summary>
		/// Refreshes the Ticket, Special and Scout quest lists in that order and discards every
		/// result code and list.
		/// </summary>
		public IEnumerator NewQuestCheck()
		{
			// クエストリスト更新(限定)
			yield return WebAPI.QuestGetList( this, QuestType.Ticket, (int result, UserQuestBaseData[] data) => {
				// 結果は処理しない
			});

			// クエストリスト更新(スペシャル)
			yield return WebAPI.QuestGetList( this, QuestType.Special, (int result, UserQuestBaseData[] data) => {
				// 結果は処理しない
			});

			// クエストリスト更新(スカウト)
			yield return WebAPI.QuestGetList( this, QuestType.Scout, (int result, UserQuestBaseData[] data) => {
				// 結果は処理しない
			});
		}

		/// <summary>
		/// Stores the request's result code so OnPrepareIn can decide whether to show the screen.
		/// </summary>
		public IEnumerator FriendListUpdate()
		{
			// フレンドリスト更新
			yield return StartCoroutine( WebAPI.FriendGetFriendList( this, true, (int result, UserFriendCollection friendCollection) => {
				// 結果情報を使えるように保持
				friendListUpdateResult = result;
			} ) );
		}

		/// <summary>
		/// Sets Host mode in QuestSelectingData and then changes to the given quest scene. Scout,
		/// for instance, reads this mode to request the multi quest list.
		/// </summary>
		private void StartMultiPlay( Scene nextScene )
		{

			QuestSelectingData.SelectMultiMode = MultiMode.Host;

			MainMenu.Instance.TransitionManager.ChangeScene( nextScene );
		}

		protected override void OnDestroyScene ()
		{
			// The multi key and its flag are copied from QuestSelectingData and saved before base
			// teardown.
			UsrData.LocalSettings.MultiKey = QuestSelectingData.MultiKey;
			UsrData.LocalSettings.IsMultiKey = QuestSelectingData.IsMultiKey;
			UsrData.SaveLocalSettings();

			base.OnDestroyScene ();

			_gui = null;
		}
	}
}
