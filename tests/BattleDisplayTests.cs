/*
 * Drives the game's battle display scenes frame by frame and checks what they leave in components
 * and in the log. Each fact loads a scene through Game.LoadScene, which also runs its first frame,
 * then sends clicks with Frames.Send, advances with Frames.Step or Frames.Run, and asserts on
 * widget state. Game records every log line as the LogType name, a colon and the message, so lines
 * are matched by prefixes such as "Log: [Battle]", "Warning: " or "Exception". Static switches
 * that a fact changes, such as BattleStage.IsOnline and TutorialManager.DISABLE_TUTORIAL, are set
 * back inside that fact, because tests in this assembly run one after another and share static
 * state.
 */
using System.Linq;
using PelraVan.Battle;
using PelraVan.GUI;
using PelraVan.GUI.Dialog;
using PelraVan.ActionSelect;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace PelraVan.Tests
{
	public class BattleDisplayTests : Game
	{
		[Fact]
		public void Widgets_slider_gauge_rolls_switcher_cross_fades_shadow_fades_and_stays_grounded()
		{
			// Rolls from 1 toward 1 out of 200; 40 frames of 1/30 s each, about 1.33 s, are
			// expected to be enough for the roll to settle and call OnFinished exactly once.
			var gauge = LoadScene<SliderGaugeController>();
			int finished = 0;
			gauge.OnFinished = () => finished++;
			gauge.MaxNumber = 200;
			gauge.NowNumber = 1;
			Frames.Run(40);
			var slider = gauge.GetComponentInChildren<UISlider>();
			Assert.Equal(0.01f, slider.value);
			Assert.Equal(1, gauge.MovingNumber);
			Assert.Equal(1, finished);

			var switcher = LoadScene<LowerStatusSwitcher>();
			var fades = switcher.GetComponentsInChildren<TweenAlpha>(true);
			// The first UIEventTrigger under the switcher takes the click; after it, the two
			// TweenAlpha fades are expected to end at factors 0 and 1, the cross-fade finished.
			Frames.Send(switcher.GetComponentInChildren<UIEventTrigger>(), "OnClick", null);
			Frames.Run(40);
			Assert.False(switcher.IsMainStatus);
			Assert.Equal(new[] { 0f, 1f }, new[] { fades[0].tweenFactor, fades[1].tweenFactor });

			var shadow = LoadScene<shadow>();
			var ground = new GameObject("unit");
			ground.transform.position = new Vector3(0, 2, 0);
			// The parent sits at y 2 and the shadow's world y is 3, so reading y 0 afterwards
			// shows the shadow is pinned to the ground line rather than following its parent.
			shadow.transform.SetParent(ground.transform);
			shadow.transform.position = new Vector3(1, 3, 0);
			shadow.hide();
			Frames.Run(20);
			Assert.Equal(0f, shadow.color.a);
			Assert.Equal(0f, shadow.transform.position.y);
			// A duration of 0 brings the alpha back to 1 at once, with no frame run.
			shadow.show(0f);
			Assert.Equal(1f, shadow.color.a);
		}

		[Fact]
		public void Damage_popups_pool_per_type_colour_by_compatibility_and_call_back_once_all_end()
		{
			AudioDevice.Reset();
			DamageGUI gui = null;
			var root = Singleton<Root>.Instance;
			// The next line uses gui with no frame run in between, so this relies on the callback
			// being called before StartCoroutine returns.
			root.StartCoroutine(root.CreateGUIByBundle<DamageGUI>(g => gui = g, "gui/battle/scenes", false));
			// With a pool of one enemy popup preloaded, the second DAMAGE_ENEMY spawn below is
			// refused and logs the warning asserted next.
			gui.PreLoadPopups(1);
			gui.SpawnPopup(DamageGUI.Type.DAMAGE_ENEMY, new Vector2(10, 20), 120, 150);
			gui.SpawnPopup(DamageGUI.Type.DAMAGE_ENEMY, Vector2.zero, 5, 100);
			Assert.Contains("Warning: 同時に出せるポップアップ上限数を超えたため呼び出し無効", Log);
			// The shown popup is picked by its "(3)" name suffix; its labels are kept so the later
			// spawn can be checked against the same object.
			var popup = gui.GetComponentsInChildren<DamagePopup>().Single(p => p.name.EndsWith("(3)"));
			var labels = popup.GetComponentsInChildren<UILabel>(true);
			// The fourth SpawnPopup argument picks which of the first three labels is lit: 150
			// lights the second, while 80 at the later spawn lights the third.
			Assert.Equal(new[] { false, true, false }, labels.Take(3).Select(l => l.enabled));
			Assert.Equal("120", labels[1].text);
			Assert.Equal(new Vector3(10, 20, 0), popup.transform.localPosition);
			// Enemy damage plays no sound; the critical player popup below plays SE_505.
			Assert.Empty(AudioDevice.Played);

			int done = 0;
			gui.SpawnPopup(() => done++, new DamageGUI.PopupParam(DamageGUI.Type.DAMAGE_CRITICAL_PLAYER, Vector2.zero, 7, 50));
			Assert.Equal(new[] { "PlaySE SE_505" }, AudioDevice.Played);
			// Two active popups: the enemy one from earlier and the critical one just spawned.
			Assert.Equal(2, gui.ActiveCount);
			Frames.Run(20);
			// After 20 frames the popups are still up; after 40 the count is 0 and the callback
			// has run exactly once.
			Assert.Equal(0, done);
			Frames.Run(20);
			Assert.Equal(1, done);
			Assert.Equal(0, gui.ActiveCount);
			gui.SpawnPopup(DamageGUI.Type.DAMAGE_ENEMY, Vector2.zero, 8, 80);
			// Reuses the pooled popup whose labels were captured above, now lit on the third
			// label.
			Assert.Equal(new[] { false, false, true }, labels.Take(3).Select(l => l.enabled));

			// In a battle each action waits for its hits' popups to end: every hit's popup shows.
			Log.Clear();
			LoadScene<BattleStage>();
			Frames.Step();
			var battleGUI = Object.FindObjectOfType<DamageGUI>();
			// One popup is up after the first action; 30 frames later there is still only one "
			// attacks " line, so the next action is held until the hits' popups end.
			Assert.Equal(1, battleGUI.ActiveCount);
			Assert.Single(Log, l => l.Contains(" attacks "));
			Frames.Run(30);
			Assert.Single(Log, l => l.Contains(" attacks "));
			BattleTests.RunToEnd();
			Assert.DoesNotContain(Log, l => l.Contains("上限数"));

			LoadScene<DamageGUITest2>();
			Frames.Run(100);
			Assert.InRange(Object.FindObjectOfType<DamageGUI>().ActiveCount, 1, 3);
			// Because Game prefixes each line with its LogType name, these prefixes catch
			// LogException and LogError output.
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception") || l.StartsWith("Error"));
		}

		[Fact]
		public void Pause_stops_the_turns_not_online_nor_over_a_scenario_or_a_clear_and_retires_through_the_stage()
		{
			var stage = LoadScene<BattleStage>();
			var pause = stage.GetComponentInChildren<PauseMenu>();
			var menu = stage.QuestMenuDialogController;
			var buttons = menu.GetComponentsInChildren<UIButton>(true);
			var manager = Singleton<BattleManager>.Instance;
			pause.OnPause();
			int turn = manager.ActionController.Turn;
			Frames.Run(5);
			// Both the timer and the turn counter are frozen while paused; buttons[0] resumes and
			// hides the menu content, buttons[1] retires.
			Assert.True(GameTimer.pause);
			Assert.Equal(turn, manager.ActionController.Turn);
			Assert.True(menu.transform.Find("_content").gameObject.activeSelf);
			Frames.Send(buttons[0], "OnClick", null);
			Assert.False(StageController.Instance.Pause || GameTimer.pause);
			Assert.False(menu.transform.Find("_content").gameObject.activeSelf);

			BattleStage.IsOnline = true;
			pause.OnPause();
			// Set back at once so the following OnPause calls, and later tests, do not run as
			// online.
			BattleStage.IsOnline = false;
			Assert.False(StageController.Instance.Pause);
			// Retiring from the pause menu ends the paused battle, with no turn more.
			pause.OnPause();
			Frames.Send(buttons[1], "OnClick", null);
			Frames.Run(3);
			Assert.True(manager.IsRetire);
			// The end line must give the turn count read when the pause began, so no turn ran
			// between the pause and the retire.
			Assert.Equal("Log: [Battle] End after " + turn + " turns: the team retires", Log.Last(l => l.StartsWith("Log: [Battle]")));
			Assert.False(StageController.Instance.Pause || GameTimer.pause);

			stage.IsScenarioPlaying = true;
			// Closes the menu left from the retire before trying to pause during a scenario, which
			// must not stop the timer.
			pause.Close();
			pause.OnPause();
			Assert.False(GameTimer.pause);
			stage.IsScenarioPlaying = false;
			pause = LoadScene<BattleStage>().GetComponentInChildren<PauseMenu>();
			BattleTests.RunToEnd();
			Assert.True(BattleStage.Instance.IsGameClear);
			pause.OnPause();
			Assert.False(GameTimer.pause);

			// Retiring while a turn-start skill's rows wait for the last hits' popups: no hit, skill or
			// action follows the retire.
			Log.Clear();
			stage = LoadScene<BattleStage>();
			pause = stage.GetComponentInChildren<PauseMenu>();
			// Changes master data so that skill 101 fires at each turn start with a rate of 100
			// and no cool time, and effect 1011 deals fixed damage to every enemy of the team.
			var wave = MstData.SkillCollection[101];
			wave.TimingType = SkillTimingKind.SkillTimingTurn;
			wave.ConditionRate = 100;
			wave.CoolTime = 0;
			var hit = MstData.SkillEffectCollection[1011];
			hit.SkillEffectType = SkillEffectType.FixedDamage;
			hit.TargetType = SkillTargetType.AllEnemy;
			hit.TargetRange = SkillTargetRange.Team;
			// Steps at most 300 frames, so the loop ends even if the skill never fires, until the
			// skill's hit rows start.
			for (int i = 0; i < 300 && !Log.Any(l => l.Contains("fires Flame Fang: ")); i++) Frames.Step();
			pause.OnPause();
			Frames.Send(stage.QuestMenuDialogController.GetComponentsInChildren<UIButton>(true)[1], "OnClick", null);
			BattleTests.RunToEnd();
			// Every line after the Retire line, sound lines aside, must be the single end line: no
			// later hit, skill or action is logged.
			Assert.Equal(new[] { "Log: [Battle] End after 1 turns: the team retires" },
				Log.SkipWhile(l => l != "Log: [Battle] Retire").Skip(1).Where(l => !l.StartsWith("Log: [Sound]")));
		}

		[Fact]
		public void Action_menu_loads_shows_for_a_unit_goes_back_and_hides_and_a_column_keeps_its_states()
		{
			var column = LoadScene<ActionCollumn>();
			int clicked = 0;
			var attack = new ActionCollumn.ActionTypeEvent(ActionType.Attack, c => clicked++, true, true);
			column.Init(new ActionCollumn.Param(1, attack, null, null, true));
			Frames.Send(column.GetComponentInChildren<UIEventTrigger>(), "OnClick", null);
			Assert.Equal(1, clicked);
			// With the last Param flag true, the click leaves the column selected and grayed and
			// shows _grayedContent.
			Assert.True(column.PossibleSelect && column.IsSelect && column.SelectGrayed);
			Assert.True(column.transform.Find("_grayedContent").gameObject.activeSelf);
			Assert.Equal("Attack", column.GetComponentInChildren<UISprite>().spriteName);
			var none = new ActionCollumn.Param(2, new ActionCollumn.ActionTypeEvent(ActionType.None, null, false, false), null, null, false);
			// Setting up the same empty param twice leaves it non-selectable with _noneContent
			// shown.
			column.Setup(none);
			column.Setup(none);
			Assert.False(column.PossibleSelect);
			Assert.True(column.transform.Find("_noneContent").gameObject.activeSelf);
			// With the last flag false, the column is selectable again and shows neither the none
			// nor the selected content.
			column.Setup(new ActionCollumn.Param(1, attack, null, null, false));
			Assert.True(column.PossibleSelect);
			Assert.False(column.transform.Find("_noneContent").gameObject.activeSelf || column.transform.Find("_selectedContent").gameObject.activeSelf);

			LoadScene<BattleStage>();
			var unit = StageController.Instance.BattleUnitController.GetUnitBase(UnitIndex.Player1);
			// With only the player unit given, the menu lists these five actions in this order and
			// opens in BeforeSelect mode.
			var showData = BattleActionListUtility.GetShowData(new ActionSelectMenuData { PlayerUnit = unit }, null, null, null);
			Assert.Equal(new[] { ActionType.Attack, ActionType.Defence, ActionType.Rest, ActionType.Charge, ActionType.Skill }, showData.ActionTypeList);
			Assert.Equal(ActionWindowShowType.BeforeSelect, showData.GetShowWindowType());

			var controller = new GameObject("menu").AddComponent<ActionMenuDialogController>();
			controller.StartCoroutine(controller.Load());
			// One frame lets the Load coroutine finish before Show is called.
			Frames.Step();
			int back = 0, closed = 0;
			controller.Show(unit, null, c => { }, () => closed++, () => back++);
			var dialog = Singleton<Dialog>.Instance.GetComponentInChildren<ActionMenuDialog>();
			Assert.True(dialog.gameObject.activeSelf);
			Assert.False(dialog.transform.Find("multiMark").gameObject.activeSelf);
			Frames.Send(dialog.GetComponentInChildren<UIButton>(), "OnClick", null);
			Frames.Send(Singleton<Dialog>.Instance.BackPanel.EventListener, "OnClick", null);
			// Both the dialog's first button and the back panel call the back callback, hence 2.
			Assert.Equal(2, back);
			controller.Hide();
			Assert.Equal(1, closed);
			// Hide calls the close callback once and deactivates both the dialog and the back
			// panel listener.
			Assert.False(dialog.gameObject.activeSelf || Singleton<Dialog>.Instance.BackPanel.EventListener.gameObject.activeSelf);
		}

		[Fact]
		public void HUD_follows_the_team_hp_and_the_drops_and_the_auto_button_waits_for_the_tutorial_end()
		{
			var stage = LoadScene<BattleStage>();
			BattleTests.RunToEnd();
			// Extra frames let the HP labels and drop counters catch up after the battle ends.
			Frames.Run(60);
			var team = StageController.Instance.PlayerHPController;
			var hp = stage.GetComponentInChildren<PlayerHPGauge>().GetComponentsInChildren<UILabel>();
			Assert.Equal(new[] { team.NowHp.ToString(), team.MaxHp.ToString() }, new[] { hp[0].text, hp[1].text });
			Assert.True(team.NowHp < team.MaxHp);
			var gems = StageController.Instance.GemCounter;
			Assert.Equal(new[] { 2, 1, 3 }, new[] { gems.Count(Gem.GemType.Fire), gems.Count(Gem.GemType.Forest), gems.TotalCount() });
			Assert.Equal(100, StageController.Instance.DropItemCounter.Count(DropCounterGUIController.DropItemType.Gold));
			var counter = stage.GetComponentInChildren<DropCounterGUIController>();
			System.Func<string, string> row = name => counter.transform.Find(name + "label").GetComponent<UILabel>().text;
			// The first label holds the total of 3; gemSet0 shows the 2 Fire gems, gemSet1 shows 0
			// and gemSet2 shows the 1 Forest gem, while dropSet0 shows the 100 gold.
			Assert.Equal(new[] { "3", "2", "0", "1", "100" }, new[] { counter.GetComponentInChildren<UILabel>().text, row("gemSet0"), row("gemSet1"), row("gemSet2"), row("dropSet0") });
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception"));

			int clicks = 0;
			// With the tutorial not skipped, the auto button swallows the click; once
			// DISABLE_TUTORIAL is set, a fresh button passes it on.
			Tutorial.TutorialManager.SKIP_TUTORIAL = false;
			var auto = LoadScene<BattleAutoButtonController>();
			auto.Init(new EventDelegate(() => clicks++));
			var button = auto.GetComponentInChildren<UIButton>();
			Frames.Send(button, "OnClick", null);
			Assert.Equal(0, clicks);
			Tutorial.TutorialManager.DISABLE_TUTORIAL = true;
			try {
				auto = LoadScene<BattleAutoButtonController>();
				auto.Init(new EventDelegate(() => clicks++));
				Frames.Send(auto.GetComponentInChildren<UIButton>(), "OnClick", null);
				Assert.Equal(1, clicks);
			} finally {
				// Put back in finally so a failed assertion cannot leave the switch on for later
				// tests.
				Tutorial.TutorialManager.DISABLE_TUTORIAL = false;
			}
		}

		[Fact]
		public void Combo_counts_the_supports_with_milestone_effects_by_tier_and_shows_99_from_100_up()
		{
			// Only the first step of this enumerator runs, before the combo GUI is built.
			MstData.FromAssetBundles().MoveNext();
			Combo combo = null;
			var root = Singleton<Root>.Instance;
			root.StartCoroutine(root.CreateGUIByBundle<Combo>(g => combo = g, "gui/battle/scenes", false));
			Frames.Step();
			var supports = new SupportManager();
			combo.SetComboManager(supports);
			var effect = combo.transform.Find("textEffectAnim").gameObject;
			// The first ParticleSystem is skipped; the remaining three play the effects for tiers
			// 0, 1 and 2.
			var particles = combo.GetComponentsInChildren<ParticleSystem>(true).Skip(1).ToArray();
			// Joins the tens and units labels of one tier, so 1 reads "1" and 30 reads "30".
			System.Func<int, string> digits = tier => combo.transform.Find("textEffectLabel10" + tier).GetComponent<UILabel>().text + combo.transform.Find("textEffectLabel01" + tier).GetComponent<UILabel>().text;
			supports.reciveSupport(true, true, UnitIndex.Player1, false);
			Assert.True(effect.activeSelf && particles[0].isPlaying);
			Assert.Equal("1", digits(0));
			for (int i = 2; i <= 9; i++) supports.reciveSupport(true, true, UnitIndex.Player1, false);
			// Supports 2 to 9 update only the number label; the tier 0 milestone digits stay at
			// "1" until 10.
			Assert.Equal("1", digits(0));
			Assert.Equal("9", combo.transform.Find("number").GetComponent<UILabel>().text);
			supports.reciveSupport(true, true, UnitIndex.Player1, false);
			Assert.Equal("10", digits(0));
			for (int i = 11; i <= 30; i++) supports.reciveSupport(true, true, UnitIndex.Player1, false);
			Assert.True(particles[1].isPlaying && !particles[2].isPlaying);
			Assert.Equal("30", digits(1));
			for (int i = 31; i <= 100; i++) supports.reciveSupport(true, true, UnitIndex.Player1, false);
			// Counts above 99 are shown as "99" on the tier 2 effect.
			Assert.Equal("99", digits(2));
			Assert.True(combo.transform.Find("comboObject").gameObject.activeSelf);
			// A support with a first argument of false hides comboObject.
			supports.reciveSupport(false, true, UnitIndex.Player1, false);
			Assert.False(combo.transform.Find("comboObject").gameObject.activeSelf);

			var gauge = combo.GetComponentInChildren<ComboTimeLimitGauge>();
			gauge.Max = 3f;
			gauge.Now = 1.5f;
			// The gauge fill is Now divided by Max: 1.5 / 3 gives 0.5.
			Assert.Equal(0.5f, gauge.GetComponentInChildren<UISlider>().value);
		}

		[Fact]
		public void Support_balloons_show_the_highest_entry_and_time_out_and_the_guides_follow_totter_and_tumble()
		{
			var guide = LoadScene<BattleStage>().GetComponentInChildren<OperationGuideGUI>();
			var units = StageController.Instance.BattleUnitController;
			var balloon = guide.GetComponentsInChildren<BattleSupportBalloonManager>().First(b => b.name == "_balloonPrefab(Clone)");
			// Nobody totters or tumbles at the start: no guide shows.
			Assert.All(new[] { "TapGuides", "SwipeGuides" }.SelectMany(g => Enumerable.Range(0, 3).Select(i => guide.transform.Find(g + i))), t => Assert.False(t.gameObject.activeSelf));
			// Lists the names of the support buttons currently under the first balloon's
			// _buttonNode.
			System.Func<string> shown = () => string.Join(",", balloon.transform.Find("_buttonNode").GetComponentsInChildren<SupportControlButton>().Select(b => b.name));
			guide.ShowSupportButton(BattleSupportTypeBit.TUMBLE, 0);
			guide.ShowSupportButton(BattleSupportTypeBit.BATTLE_SUCCESS, 0);
			// When tumble and battle success are both requested, tumble is the one shown.
			Assert.Equal("_tumblePrefab(Clone)", shown());
			guide.ShowSupportButton(BattleSupportTypeBit.SUPPORT_JUST, 0, 0.5f);
			// A 0.5 s support-just entry still shows after 9 frames, about 0.3 s, and has timed
			// out after 20, about 0.67 s, letting tumble show again.
			Frames.Run(9);
			Assert.Equal("_supportJustPrefab(Clone)", shown());
			Frames.Run(11);
			Assert.Equal("_tumblePrefab(Clone)", shown());
			guide.HideSupportButton(BattleSupportTypeBit.TUMBLE, 0);
			Assert.Equal("_battleSuccessPrefab(Clone)", shown());
			guide.NoneSupportButtons();
			Assert.Equal("_nonePrefabs(Clone)", shown());
			// An attack or defence balloon carries its guide frame, timed to the just window.
			var second = guide.GetComponentsInChildren<BattleSupportBalloonManager>().Where(b => b.name == "_balloonPrefab(Clone)").ElementAt(1);
			guide.ShowSupportButton(BattleSupportTypeBit.ATTACK, 1);
			Frames.Run(2);
			var frame = second.transform.Find("_buttonNode").GetComponentInChildren<SupportControlButton>().transform.Find("_attackFlamePrefab(Clone)");
			// The attack guide frame's scale tween lasts 1.2 s, compared to three decimal places.
			Assert.Equal(1.2f, frame.GetComponent<TweenScale>().duration, 3);
			guide.ShowSupportButton(BattleSupportTypeBit.DEFENCE, 1);
			Frames.Run(2);
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception"));

			// The guides follow Player1's balance: hits make it totter, then tumble.
			var p1 = units.GetUnitBase(UnitIndex.Player1);
			var p2 = units.GetUnitBase(UnitIndex.Player2);
			var tap = guide.transform.Find("TapGuides0").gameObject;
			var swipe = guide.transform.Find("SwipeGuides0").gameObject;
			// A hit of 200 makes Player1 totter, which shows the swipe guide at Player1's x
			// position.
			p2.Attack(p1, 200, SuccessfulDecision.None);
			Assert.True(p1.IsTotter);
			Assert.True(swipe.activeSelf && swipe.GetComponent<TweenAlpha>().enabled);
			Assert.Equal(p1.UnitController.transform.position.x, swipe.transform.localPosition.x);
			// Setting the tap fade to 1 first makes the reset to 0 on tumble observable.
			tap.GetComponent<TweenAlpha>().tweenFactor = 1f;
			p2.Attack(p1, 150, SuccessfulDecision.None);
			Assert.True(p1.IsTumble);
			Assert.True(tap.activeSelf && !swipe.activeSelf);
			Assert.Equal(0f, tap.GetComponent<TweenAlpha>().tweenFactor);
			Assert.Equal("_tumblePrefab(Clone)", shown());
			p1.StatusAilmentController.Remove(a => a.Param.Type == StatusAilment.Type.Tumble);
			// One frame after the tumble ailment is removed, the tap guide hides and the balloon
			// falls back to the none entry.
			Frames.Step();
			Assert.False(tap.activeSelf);
			Assert.Equal("_nonePrefabs(Clone)", shown());
		}
	}
}
