/*
 * Screen tests that load scenes or bundled GUIs, press buttons by sending OnClick, advance frames
 * and then check labels, active objects, saved user data and logged dialogs. Click sends OnClick
 * and runs three frames. Listed collects the child components that pass a filter, and Label reads
 * a child label by path. Server() prepares player data and starts a game server from StartServer.
 * Tests that call it stop it themselves, and some stop it first to check what a screen does
 * without it. The static constructor runs MasterDataTests' type initializer first.
 */
using System.Collections.Generic;
using PelraVan.Animation;
using PelraVan.GuruguruScout.MiniGame;
using PelraVan.GUI;
using PelraVan.GUI.Quest;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	public class ScreensTests : Game
	{
		static ScreensTests()
		{
			// The runtime runs a type initializer at most once, so this is harmless if
			// MasterDataTests has already been initialized.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MasterDataTests).TypeHandle);
		}

		/// <summary>
		/// transform.Find returns null for a wrong path, so a mistyped path fails with a
		/// NullReferenceException instead of an assertion.
		/// </summary>
		static string Label(Component root, string path) { return root.transform.Find(path).GetComponent<UILabel>().text; }

		/// <summary>The game server's stand-in, and a player with room in the monster box.</summary>
		static GameServer.Server Server()
		{
			// Room for 100 monsters, and server time set to now so date checks on quests and gacha
			// compare against the real clock.
			UsrData.PlayerData.MonsterMax = 100;
			UsrData.ServerTimeNow = System.DateTime.Now;
			return StartServer();
		}

		static T[] Listed<T>(Component gui, System.Func<T, bool> listed) where T : Component
		{
			// The true argument includes inactive children; the filter drops list slots that carry
			// no data.
			return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(gui.GetComponentsInChildren<T>(true), listed));
		}

		/// <summary>
		/// The three frames let coroutines started by the click, such as scene changes or server
		/// calls, make progress before the test checks.
		/// </summary>
		static void Click(Component button) { button.gameObject.SendMessage("OnClick"); Frames.Run(3); }

		[Fact]
		public void Quest_sets_its_badges_and_Scout_lists_the_servers_quests_into_the_detail_dialog()
		{
			var server = Server();
			// A special quest open from yesterday until tomorrow and a ticket quest, both flagged
			// new, so the quest screen has badges to set.
			UsrData.GetUserQuestBaseCollectionByType(QuestType.Special).Load(new[] {
				new UserQuestBaseData { IsNew = true, StartDate = System.DateTime.Now.AddDays(-1), EndDate = System.DateTime.Now.AddDays(1) } });
			UsrData.GetUserQuestBaseCollectionByType(QuestType.Ticket).Load(new[] { new UserQuestBaseData { IsNew = true, TicketId = 40001 } });
			LoadScene<Quest>();
			Frames.Run(3);
			var quest = Singleton<Root>.Instance.GetGUIComponent<QuestGUI>();
			Assert.True(quest.gameObject.activeSelf);
			Assert.True(quest.transform.Find("newMarks2").gameObject.activeSelf);
			Assert.False(quest.transform.Find("newMarks3").gameObject.activeSelf);
			Assert.Equal(MstData.Text[TextID.Q_MR_title], MainMenu.Instance.ScreenHeaderGUI.ScreenName);
			Click(quest.transform.Find("buttons1"));
			var scout = Singleton<Root>.Instance.GetGUIComponent<ScoutGUI>();
			var quests = Listed<ScoutQuestButton>(scout, b => b.QuestBaseData != null);
			// The quest ids come from the server's data, not from the collections loaded above.
			Assert.Equal(new[] { 2001, 2002 }, System.Linq.Enumerable.Select(quests, b => b.QuestBaseData.QuestBaseId));
			Click(quests[0].Button);
			var difficulties = Listed<DifficultyButton>(scout, b => b.DifficultyData != null);
			// Listed in the order 20012, 20011, so difficulties[1] is quest 20011.
			Assert.Equal(new[] { 20012, 20011 }, System.Linq.Enumerable.Select(difficulties, b => b.DifficultyData.QuestData.QuestId));
			Click(difficulties[1].DetailButton);
			var dialog = Dialog.Instance.GetComponentInChildren<DetailDialog>(true);
			Assert.True(dialog.gameObject.activeSelf);
			Assert.Equal("5", Label(dialog, "staminaLabel"));
			Click(dialog.OkButton);
			Assert.False(dialog.gameObject.activeSelf);
			// OK in the detail dialog moves on to HelperSelect.
			Assert.NotNull(GameObject.Find("HelperSelect"));
			server.Stop();
			// With the server stopped, changing to Scout leaves the player on Quest, with no
			// exception logged.
			MainMenu.Instance.TransitionManager.ChangeScene(Scene.Scout);
			Frames.Run(6);
			Assert.Null(GameObject.Find("Scout"));
			Assert.NotNull(GameObject.Find("Quest"));
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception"));
		}

		[Fact]
		public void Reload_lands_and_resumes_the_scene_it_came_from()
		{
			var transition = MainMenu.Instance.TransitionManager;
			transition.ChangeScene(Scene.Home);
			Frames.Run(3);
			var home = GameObject.Find("Home");
			transition.ChangeScene(Scene.Reload);
			Frames.Run(4);
			// The same object is found, so Reload resumes the existing Home and does not recreate
			// it.
			Assert.Same(home, GameObject.Find("Home"));
			Assert.Null(GameObject.Find("Reload"));
			// The tap guard is released once the reload ends.
			Assert.False(transition.TapGuardGUI.Active);
		}
	
		[Fact]
		public void A_menu_scene_covered_by_the_saved_tutorial_step_is_created_when_shown_again()
		{
			var server = Server();
			UsrData.BattlePlayData.Units = new[] { new UserUnitData(new UserMonsterData(), null) };
			// With Team_Start saved, loading Quest diverts to Team, so QuestGUI is never built.
			UsrData.saveTutorialProgressV2((int)Tutorial.TutorialManager.TutorialProgress.Team_Start);
			UnityEngine.SceneManagement.SceneManager.LoadScene("Quest");
			Frames.Run(60);
			// End is saved before going back, so the return is not diverted again and QuestGUI is
			// created now.
			UsrData.saveTutorialProgressV2((int)Tutorial.TutorialManager.TutorialProgress.End);
			Assert.NotNull(Singleton<Root>.Instance.GetGUIComponent<TeamGUI>());
			Assert.Null(Singleton<Root>.Instance.GetGUIComponent<QuestGUI>());
			MainMenu.Instance.TransitionManager.BackScene(Scene.Quest);
			Frames.Run(6);
			Assert.NotNull(Singleton<Root>.Instance.GetGUIComponent<QuestGUI>());
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception"));
			server.Stop();
		}

		[Fact]
		public void Quest_enters_a_room_only_with_Photon_and_a_four_character_key_and_back_ends_Photon()
		{
			var server = Server();
			PhotonNetwork.Reset();
			// Photon state is reset and the version check points at the local machine, so the test
			// runs offline.
			WebAPI.AppCheckVersionPhotonURL = "127.0.0.1";
			UsrData.LocalSettings.IsMultiKey = true;
			// The saved key has two characters, which is too short to enter.
			UsrData.LocalSettings.MultiKey = "12";
			LoadScene<Quest>();
			Frames.Run(3);
			var quest = Singleton<Root>.Instance.GetGUIComponent<QuestGUI>();
			var enter = quest.transform.Find("buttons8");
			// The first attempt, made without Photon, logs the Q_MR error dialog.
			Click(enter);
			Assert.Contains("Log: [Dialog]  " + MstData.Text[TextID.Q_MR_error_txt] + " [" + MstData.Text[TextID.Q_D_ok] + "]", Log);
			var sat = Singleton<SatMultiPlayManager>.Instance;
			sat.MultiPlayManager.StartPhoton("me");
			Frames.Run(3);
			// Photon is now connected, but the key is still short, so the Q_D dialog is logged and
			// LeaderSelection does not open.
			Click(enter);
			Assert.Contains("Log: [Dialog]  " + MstData.Text[TextID.Q_D_txt] + " [" + MstData.Text[TextID.Q_D_ok] + "]", Log);
			Assert.Null(GameObject.Find("LeaderSelection"));
			quest.transform.Find("multiKeyInput").GetComponent<UIInput>().value = "1234";
			// A four-character key enters as a client and opens LeaderSelection.
			Click(enter);
			Assert.Equal(MultiMode.Client, QuestSelectingData.SelectMultiMode);
			Assert.NotNull(GameObject.Find("LeaderSelection"));
			MainMenu.Instance.TransitionManager.BackScene(Scene.Quest);
			Frames.Run(3);
			// Going back from Quest to Home disconnects Photon, and the key that was typed is kept
			// in LocalSettings.
			MainMenu.Instance.ScreenHeaderGUI.OnBackButton();
			Frames.Run(3);
			Assert.False(sat.MultiPlayManager.ConnectedPhoton());
			Assert.NotNull(GameObject.Find("Home"));
			Assert.Equal("1234", UsrData.LocalSettings.MultiKey);
			server.Stop();
		}

		[Fact]
		public void Special_lists_the_open_quests_and_toggles_the_reservation_of_one_to_come()
		{
			var server = Server();
			LoadScene<Special>();
			Frames.Run(3);
			var special = Singleton<Root>.Instance.GetGUIComponent<SpecialGUI>();
			var quests = Listed<ScoutQuestButton>(special, b => b.QuestBaseData != null);
			// Only quest 3001 is open; 3002 appears as the single schedule panel.
			Assert.Equal(3001, Assert.Single(quests).QuestBaseData.QuestBaseId);
			var panel = Assert.Single(special.SchedulePanelList);
			Assert.Equal(3002, panel.PanelId);
			// The panel button toggles the reservation, and its mark, on and off.
			Click(panel.transform.Find("button"));
			Assert.True(panel.IsReservation);
			Assert.True(panel.transform.Find("reservationMark").gameObject.activeSelf);
			Click(panel.transform.Find("button"));
			Assert.False(panel.IsReservation);
			// The tabs switch between scheduleRoot and questGrid.
			Click(special.transform.Find("scheduleTab"));
			Assert.True(special.transform.Find("scheduleRoot").gameObject.activeSelf);
			Click(special.transform.Find("questTab"));
			Assert.False(special.transform.Find("scheduleRoot").gameObject.activeSelf);
			Assert.True(special.transform.Find("questGrid").gameObject.activeSelf);
			server.Stop();
			// Back returns to Quest even with the server stopped.
			MainMenu.Instance.ScreenHeaderGUI.OnBackButton();
			Frames.Run(3);
			Assert.NotNull(GameObject.Find("Quest"));
		}

		[Fact]
		public void ChangeAge_stores_the_picked_birth_month_only_when_the_server_accepts_it()
		{
			// MinValue marks a birth date that has not been set, and it is used again to check
			// that a failed request changes nothing.
			UsrData.PlayerData.UserBirthDate = System.DateTime.MinValue;
			LoadScene<ChangeAge>();
			Frames.Run(4);
			var gui = Singleton<Root>.Instance.GetGUIComponent<ChangeAgeGUI>();
			var drum = Dialog.Instance.GetComponentInChildren<DrumRollDialog>(true);
			var confirm = Dialog.Instance.GetComponentInChildren<ChangeAgeConfirmDialog>(true);
			Click(gui.YearButton);
			drum.YearDrum.NowCount = 2000;
			Click(drum.OkButton);
			// OK stays disabled until both a year and a month have been picked.
			Assert.False(gui.OkButton.isEnabled);
			Click(gui.MonthButton);
			drum.MonthDrum.NowCount = 4;
			Click(drum.OkButton);
			Assert.True(gui.OkButton.isEnabled);
			Click(gui.OkButton);
			Assert.True(confirm.gameObject.activeSelf);
			Assert.Equal("2000", Label(confirm, "yearLabel"));
			// Port 1 on localhost makes the request fail, so the birth date stays MinValue.
			WebAPI.APIENDPOINT = "http://127.0.0.1:1/api/";
			Click(confirm.OkButton);
			Assert.Equal(System.DateTime.MinValue, UsrData.PlayerData.UserBirthDate);
			var server = Server();
			// With the server running, the same confirm stores the first day of the picked month:
			// 2000, month 4, day 1.
			Click(gui.OkButton);
			Click(confirm.OkButton);
			server.Stop();
			Assert.Equal(new System.DateTime(2000, 4, 1), UsrData.PlayerData.UserBirthDate);
		}

		[Fact]
		public void PreRegist_offers_the_download_then_tells_it_is_done_and_resumes_a_pending_one()
		{
			// Phase 0: not downloaded, so there is no done stamp and the button offers the
			// download.
			SystemData.preDownloadPhase = 0;
			LoadScene<PreRegist>();
			Frames.Run(4);
			var gui = Singleton<Root>.Instance.GetGUIComponent<PreRegistGUI>();
			Assert.False(gui.DoneStamp.activeSelf);
			Click(gui.DownloadButton);
			Frames.Run(20);
			// Download.Param is handed to the Download scene through SceneChanger.
			Assert.IsType<Download.Param>(Singleton<SceneChanger>.Instance.PassValue);
			Assert.NotNull(GameObject.Find("Download"));
			// Phase 2: the done stamp shows, and the button only logs the completion message.
			SystemData.preDownloadPhase = 2;
			LoadScene<PreRegist>();
			Frames.Run(3);
			gui = Singleton<Root>.Instance.GetGUIComponent<PreRegistGUI>();
			Assert.True(gui.DoneStamp.activeSelf);
			Click(gui.DownloadButton);
			Assert.Contains(Log, l => l.Contains("ダウンロードは完了しています"));
			Singleton<SceneChanger>.Instance.PassValue = null;
			// Phase 1, with PassValue cleared: loading the scene sets PassValue again with no
			// click, resuming the pending download.
			SystemData.preDownloadPhase = 1;
			LoadScene<PreRegist>();
			Frames.Run(20);
			Assert.NotNull(Singleton<SceneChanger>.Instance.PassValue);
			// Reset so later tests start from phase 0.
			SystemData.preDownloadPhase = 0;
		}

		[Fact]
		public void Formation_view_fills_its_popup_and_its_helper_frame_opens_member_select_and_saves_the_unit()
		{
			var server = Server();
			// Monster 11 is LeaderUnit_1 and LeaderUnit_2 is 0, so the helper frame has a top
			// monster and an empty bottom slot.
			var lent = new UserMonsterData(11, 1, 5);
			UsrData.MonsterCollection.Data.Clear();
			UsrData.MonsterCollection.Data.AddRange(new[] { lent, new UserMonsterData(12, 2, 3) });
			UsrData.PlayerData.LeaderUnit_1 = 11;
			UsrData.PlayerData.LeaderUnit_2 = 0;
			var root = Singleton<Root>.Instance;
			FormationGUI gui = null;
			// gui is used right after StartCoroutine, so the bundle callback runs before the
			// coroutine first yields.
			root.StartCoroutine(root.CreateGUIByBundle<FormationGUI>(g => gui = g));
			gui.Init();
			// Popup items are padded with three ideographic spaces on each side.
			Assert.Equal("\u3000\u3000\u3000" + MstData.Text.Format(TextID.T_HE_auto_008) + "\u3000\u3000\u3000", gui.EntrustPopupList.items[8]);
			AudioDevice.Reset();
			Click(gui.transform.Find("entrustPopupListButton"));
			gui.EntrustPopupList.value = gui.EntrustPopupList.items[1];
			Click(gui.transform.Find("entrustPopupListButton"));
			gui.EntrustPopupList.value = gui.EntrustPopupList.items[1];
			// Opening the popup twice and picking the same item twice records a single SE_034.
			Assert.Equal(new[] { "PlaySE SE_034" }, AudioDevice.Played);

			var helper = gui.HelperFrame;
			helper.Init(false);
			var top = helper.transform.Find("monsterIconTop").GetComponent<PelraVan.GUI.Team.Common.IconAndPlusButtonSet>();
			Assert.Same(lent, top.MonsterData);
			// The top frame's colour is FormationBaseColor indexed by the monster's attribute.
			Assert.Equal(FormationGUI.FormationBaseColor[(int)lent.Attribute], (Color32)helper.transform.Find("baseColorTop").GetComponent<UISprite>().color);
			Click(helper.transform.Find("monsterIconBottom/plusButton"));
			var param = (MemberSelect.Param)MainMenu.Instance.TransitionManager.PassValue;
			// monsterId 0 for the empty bottom slot, otherMonsterId 11 for the top monster, and
			// selectTeamIndex -1.
			Assert.Equal(new[] { 0, 11, -1 }, new[] { param.monsterId, param.otherMonsterId, param.selectTeamIndex });
			Assert.Equal(PositionKind.Bottom, param.position);
			Assert.NotNull(GameObject.Find("MemberSelect"));
			helper.SetData(12, false);
			// Once the server has accepted the save within three frames, monster 12 becomes
			// LeaderUnit_2.
			helper.SaveLeaderUnit();
			Frames.Run(3);
			server.Stop();
			Assert.Equal(12, UsrData.PlayerData.LeaderUnit_2);
		}

		[Fact]
		public void CrystalGachaSet_shows_prices_balloons_the_period_and_the_hours_left_but_no_countdown_days_ahead()
		{
			UsrData.ItemCollection.Data.Clear();
			// Seven of item 96001 is what the gachaGemAmount label shows.
			UsrData.ItemCollection.Data.Add(new UserItemData(96001, 7));
			var set = LoadScene<CrystalGachaSet>();
			var now = System.DateTime.Now;
			// Truncated to the hour plus six hours, for example 14:25 gives an end of 20:00, which
			// is 5 hours 35 minutes away. The label reads 5 hours, so partial hours are dropped.
			var end = new System.DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0).AddHours(6);
			bool tapped = false;
			var gacha = new UserGachaData { Price = 30, GachaGemPrice = 2, DailyFree = true, ContinuousEnable = true, BalloonSingleText = "Try",
				BalloonEnable = true, BalloonText = "SR", Banner = new[] { "banner1" }, EndDate = end };
			set.Init(gacha, () => tapped = true);
			// DailyFree makes the single price ×0; the ten-pull prices are ten times the unit
			// prices: 30 → ×300 and 2 → ×20.
			Assert.Equal(new[] { "×0", "×300", "×2", "×20", "7" }, new[] { Label(set, "singleGachaButton/priceLabel"), Label(set, "multiGachaButton/priceLabel"),
				Label(set, "singleGemButton/priceLabel"), Label(set, "multiGemButton/priceLabel"), Label(set, "gachaGemAmount") });
			Assert.False(set.transform.Find("singleGemButton/balloon").gameObject.activeSelf);
			Assert.True(set.transform.Find("multiGemButton/balloon").gameObject.activeSelf);
			Assert.Equal("Until " + end.Month + "/" + end.Day + " " + end.Hour + ":00", Label(set, "periodLabel"));
			Assert.Equal("5 hours left", Label(set, "restTime/restTimeLabel"));
			Click(set.transform.Find("gachaBanner/banner1"));
			Assert.True(tapped);
			// Moving the end three days ahead hides restTime on a later refresh within 31 frames,
			// while the set itself stays shown.
			gacha.EndDate = now.AddDays(3);
			Frames.Run(31);
			Assert.False(set.transform.Find("restTime").gameObject.activeSelf);
			Assert.True(set.gameObject.activeSelf);
			UsrData.ItemCollection.Data.Clear();
		}

		[Fact]
		public void MonsterStatus_shows_an_empty_slot_or_the_monsters_cost_temperament_and_colour()
		{
			var status = LoadScene<MonsterStatus>();
			status.MonsterStatusUpdate(new UserMonsterData());
			Assert.False(status.transform.Find("status").gameObject.activeSelf);
			Assert.True(status.transform.Find("unSelected").gameObject.activeSelf);
			var monster = UserMonsterData.CreateData(1, 1);
			status.MonsterStatusUpdate(monster);
			Assert.True(status.transform.Find("status").gameObject.activeSelf);
			Assert.False(status.transform.Find("unSelected").gameObject.activeSelf);
			// Monster 1 from CreateData has a cost of 5.
			Assert.Equal("5", status.transform.Find("cost").GetComponent<UILabel>().text);
			Assert.Equal(monster.Temperament.ToString(), status.transform.Find("temperament").GetComponent<UISprite>().spriteName);
			Assert.Equal((Color)FormationGUI.FormationBaseColor[(int)monster.Attribute], status.transform.Find("baseColor").GetComponent<UISprite>().color);
		}

		[Fact]
		public void MonsterIconEvolution_marks_low_charisma_keeps_not_selectable_over_selected_and_passes_taps_on()
		{
			var evolution = LoadScene<PelraVan.CommonList.MonsterIconEvolution>();
			evolution.Init();
			var label = evolution.transform.Find("_charismaLabel").GetComponent<UILabel>();
			var color = label.color;
			evolution.Setup(new UserMonsterData(11, 1, 5), 12, true, true, true, true);
			// With these flags, charisma 12 is shown in red.
			Assert.Equal(new object[] { "12", Color.red }, new object[] { label.text, label.color });
			evolution.SetSelect(true);
			// Setup made the icon not selectable, so SetSelect(true) does not show the select
			// content until SetNotSelect(false) clears that state.
			Assert.False(evolution.transform.Find("_selectContent").gameObject.activeSelf);
			evolution.SetNotSelect(false);
			Assert.True(evolution.transform.Find("_selectContent").gameObject.activeSelf);
			evolution.Setup(new UserMonsterData(11, 1, 5), 12, true, false);
			// A Setup with fewer flags restores the label's original colour.
			Assert.Equal(color, label.color);
			var taps = new List<string>();
			AudioDevice.Reset();
			evolution.SetClickEvent(icon => taps.Add("tap"), icon => taps.Add("long"));
			Click(evolution.transform.Find("_eventTrigger"));
			// The long press is simulated with OnPress true plus 20 frames, during which the hold
			// is counted.
			Frames.Send(evolution.transform.Find("_longEventTrigger").GetComponent<LongTapEventTrigger>(), "OnPress", true);
			Frames.Run(20);
			// With ClickEventValidity false the third tap is ignored: two callbacks fire and two
			// sounds play, in the same order.
			evolution.ClickEventValidity = false;
			Click(evolution.transform.Find("_eventTrigger"));
			Assert.Equal(new[] { "tap", "long" }, taps);
			Assert.Equal(new[] { "PlaySE SE_001", "PlaySE SE_002" }, AudioDevice.Played);
		}

		[Fact]
		public void ExchangeSelectMonsterGUI_lists_by_level_locks_the_helper_and_resorts_on_ok()
		{
			UsrData.MonsterCollection.Data.Clear();
			// The expected order 12, 13, 11 follows the third constructor argument from high to
			// low: 9, 7, 5.
			UsrData.MonsterCollection.Data.AddRange(new[] { new UserMonsterData(11, 1, 5), new UserMonsterData(12, 2, 9), new UserMonsterData(13, 1, 7) });
			UsrData.PlayerData.LeaderUnit_1 = 13;
			var root = Singleton<Root>.Instance;
			PelraVan.GUI.Team.Common.ExchangeSelectMonsterGUI gui = null;
			root.StartCoroutine(root.CreateGUIByBundle<PelraVan.GUI.Team.Common.ExchangeSelectMonsterGUI>(g => gui = g));
			var taps = new List<int>();
			gui.StartCoroutine(gui.Initialize(icon => taps.Add(((PelraVan.CommonList.MonsterIcon)icon).UserMonsterData.UserMonsterId)));
			System.Func<PelraVan.CommonList.MonsterIcon[]> icons = () => Listed<PelraVan.CommonList.MonsterIcon>(gui, i => i.UserMonsterData != null);
			Assert.Equal(new[] { 12, 13, 11 }, System.Linq.Enumerable.Select(icons(), i => i.UserMonsterData.UserMonsterId));
			Click(icons()[1].Button);
			// Monster 13 is the leader, so tapping its icon does nothing; only 12 is reported.
			Click(icons()[0].Button);
			Assert.Equal(new[] { 12 }, taps);
			// Picking No and pressing OK reorders the icons by ascending id.
			gui.transform.Find("dialog/sortPopup").GetComponent<UIPopupList>().value = "No";
			Click(gui.transform.Find("dialog/okButton"));
			Assert.Equal(new[] { 11, 13, 12 }, System.Linq.Enumerable.Select(icons(), i => i.UserMonsterData.UserMonsterId));
		}

		[Fact]
		public void InputNumberController_strips_every_character_but_digits()
		{
			var field = LoadScene<InputNumberController>();
			field.Setup();
			field.GetComponentInChildren<UIInput>().value = "12a3";
			Assert.Equal("123", field.ValueText);
		}

		[Fact]
		public void TweenInOutAnimation_plays_in_then_loop_and_out_on_stop()
		{
			var go = new GameObject("Widget");
			var tweens = new UITweener[3];
			// Three alpha tweens in groups 1 to 3, each 0.1 seconds long.
			for (int i = 0; i < 3; i++) {
				tweens[i] = new GameObject("Tween" + i).AddComponent<TweenAlpha>();
				tweens[i].transform.SetParent(go.transform);
				tweens[i].tweenGroup = i + 1;
				tweens[i].duration = 0.1f;
			}
			var widget = go.AddComponent<TweenInOutAnimation>();
			bool cameIn = false, wentOut = false;
			widget.StartAnimation(() => cameIn = true);
			Frames.Run(5);
			Assert.True(cameIn);
			Assert.True(tweens[1].enabled);
			widget.StopAnimation(() => wentOut = true);
			// The group-2 tween is still running after the in phase ends, and StopAnimation
			// disables it at once.
			Assert.False(tweens[1].enabled);
			Frames.Run(5);
			Assert.True(wentOut);
		}

		[Fact]
		public void ReplacementGUI_shows_the_swap_area_in_replace_mode_only()
		{
			var gui = LoadScene<ReplacementGUI>();
			var area = gui.transform.Find("_replacementRoot").gameObject;
			bool? replacing = null;
			int tops = 0;
			gui.OnModeChange = on => replacing = on;
			gui.OnTop = () => tops++;
			Assert.False(area.activeSelf);
			Click(gui.transform.Find("_inactiveModeButton"));
			Assert.True(area.activeSelf);
			Assert.True(replacing);
			// Sending OnClick to TopChange calls OnTop once.
			Frames.Send(gui.TopChange, "OnClick", null);
			Assert.Equal(1, tops);
			gui.ReplaceHide();
			Assert.False(area.activeSelf);
			Assert.False(replacing);
		}
	
		[Fact]
		public void ExchangeGUI_shows_the_gems_held_and_switches_to_gold_once()
		{
			// Gem_3 is the value shown by the gem2 label.
			UsrData.PlayerData.Gem_3 = 7;
			var root = Singleton<Root>.Instance;
			ExchangeGUI gui = null;
			root.StartCoroutine(root.CreateGUIByBundle<ExchangeGUI>(g => gui = g));
			int changes = 0;
			gui.Init(() => changes++);
			Assert.Equal("7", gui.transform.Find("exchangeText/gem2").GetComponent<UILabel>().text);
			Frames.Send(gui.transform.Find("goldToggle").GetComponent<UIToggle>(), "OnClick", null);
			gui.ModeChange();
			gui.ModeChange();
			// The toggle click and two ModeChange calls fire the change callback only once.
			Assert.Equal(1, changes);
			Assert.True(gui.transform.Find("goldObject").gameObject.activeSelf);
			Assert.False(gui.transform.Find("gemObject").gameObject.activeSelf);
		}
	
		[Fact]
		public void UseItem_counts_up_to_what_is_left_and_caps_the_success_rate()
		{
			UsrData.ItemCollection.Data.Clear();
			UsrData.ItemCollection.Data.Add(new UserItemData(30001, 5));
			var sequence = LoadScene<SequenceManager>();
			sequence.GameData = MstData.GuruguruScoutGameCollection[1];
			// The current rate of 98 is above the maximum of 50, so the item labels can show their
			// capping.
			sequence.Gui.ScoutPercent.NowProbability = 98f;
			sequence.Gui.ScoutPercent.MaxProbability = 50f;
			var useItem = sequence.GetComponentInChildren<UseItem>();
			useItem.Setup(30001);
			Assert.Equal("+15s", Label(useItem, "_addReminingTimeLabel"));
			Assert.Equal("+1.9%", Label(useItem, "_addScoutSuccessProbLabel"));
			// Figures for one item; three items give +9.0%, which is 3 × 3.0.
			Assert.Equal("+3.0%", Label(useItem, "_addScoutSuccessMaxProbLabel"));
			var plus = useItem.transform.Find("_buttonCounter/plusButton").gameObject;
			plus.SendMessage("OnClick");
			plus.SendMessage("OnClick");
			plus.SendMessage("OnClick");
			// Three clicks with five held give 3.
			Assert.Equal("3", Label(useItem, "_execButtonCountLabel"));
			Assert.Equal("+9.0%", Label(useItem, "_addScoutSuccessMaxProbLabel"));
			useItem.transform.Find("_execButton").gameObject.SendMessage("OnClick");
			// The exec button records the three items as used.
			Assert.Equal(3, sequence.GetUseItemAmount(30001));
			useItem.Setup(30001);
			plus.SendMessage("OnClick");
			Assert.Equal("0", Label(useItem, "_execButtonCountLabel"));
			UsrData.ItemCollection.Data.Clear();
		}

		[Fact]
		public void Result_page_sums_gold_lists_gem_items_and_levels_up_from_the_new_threshold()
		{
			// Level 2 with 150 exp.
			UsrData.PlayerData.ScoutLevel = new ScoutLevel { Level = 2, Exp = 150 };
			UsrData.ItemCollection.Data.Add(new UserItemData(30002, 2));
			var sequence = LoadScene<SequenceManager>();
			sequence.GameData = MstData.GuruguruScoutGameCollection[1];
			var useItem = sequence.GetComponentInChildren<UseItem>();
			useItem.Setup(30002);
			useItem.transform.Find("_buttonCounter/plusButton").gameObject.SendMessage("OnClick");
			useItem.transform.Find("_execButton").gameObject.SendMessage("OnClick");
			// One item 30002 has been used before the results, which makes the first gem row read
			// Gem candy +4.
			UsrData.ItemCollection.Data.Clear();
			var root = Singleton<Root>.Instance;
			GuruguruScoutMiniGameResultPage1GUI page = null;
			root.StartCoroutine(root.CreateGUIByBundle<GuruguruScoutMiniGameResultPage1GUI>(p => page = p));
			var rewards = new List<ResultData.Reward> {
				new ResultData.Reward { ItemKind = ItemKind.Gold, Amount = 100 },
				new ResultData.Reward { ItemKind = ItemKind.Gold, Amount = 50 },
				new ResultData.Reward { ItemKind = ItemKind.Cartridge, Amount = 7 },
			};
			page.Setup(new ResultData { Rewards = rewards, GainedScoutExp = 30, ShareGachaGemAmount = 3 }, true);
			// The two gold rewards are summed: 100 + 50 = 150.
			Assert.Equal("150", Label(page, "_getGoldLabel"));
			Assert.Equal("Lv 2", Label(page, "_scoutLevelLabel"));
			Assert.Equal("Next 150", Label(page, "_nextExpLabel"));
			Assert.Equal("Gem candy", Label(page, "_getGemUI0_useItemHead"));
			Assert.Equal("+4", Label(page, "_getGemUI0_gemGetCount"));
			// The second gem row shows ShareGachaGemAmount (3), and the third row stays hidden.
			Assert.Equal("+3", Label(page, "_getGemUI1_gemGetCount"));
			Assert.False(page.transform.Find("_getGemUI2_listItemRoot").gameObject.activeSelf);
			page.ExpGauge.DirectGaugeValue(200, 200);
			// After the gauge is filled to 200 of 200, the labels move to Lv 3 with the next
			// threshold at 300.
			page.UpdateNextExpLabel();
			Assert.Equal("Lv 3", Label(page, "_scoutLevelLabel"));
			Assert.Equal("Next 300", Label(page, "_nextExpLabel"));
		}
	}
}
