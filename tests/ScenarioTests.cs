/*
 * Tests that run scenario scripts through ScenarioManager and its CommandController. They move
 * time forward with Frames and check the audio calls recorded by AudioDevice, the GUI state and
 * the Log. In ScenarioTests, each test gets a fresh instance whose constructor creates the manager
 * singleton. Play starts a script loaded from a bundle, and its completion callback is the only
 * thing that sets ended. ScenarioSceneTests covers scene-level entry points: the
 * CommandControllerTest scene, animation sound events, the title's manager setup, resuming the
 * tutorial and the service-end dialog.
 */
using System.Linq;
using PelraVan.GUI;
using PelraVan.GUI.Scenario;
using PelraVan.SatScripter;
using PelraVan.Scenario;
using PelraVan.Tutorial;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	/// <summary>Scenario scripts from StreamingAssets/AssetBundles/scenario, played by ScenarioManager.</summary>
	public class ScenarioTests : Game
	{
		/// <summary>
		/// Created anew for each test, since xUnit builds a new class instance per test, so no
		/// script state carries over between tests.
		/// </summary>
		readonly ScenarioManager manager;
		readonly CommandController controller;
		/// <summary>
		/// Set only by the callback passed in Play, so it turns true only once the manager reports
		/// that the script has finished.
		/// </summary>
		bool ended;

		public ScenarioTests()
		{
			// Reset before the manager exists, so AudioDevice.Played and Bgm hold only calls made
			// during this test.
			AudioDevice.Reset();
			manager = Singleton<ScenarioManager>.CreateInstance();
			// Taken from the manager's own GameObject, so this is the controller that runs every
			// script Play starts.
			controller = manager.GetComponent<CommandController>();
		}

		void Play(string name)
		{
			// Only starts the coroutine; no command runs until the test advances a frame.
			manager.StartCoroutine(manager.StartScenarioByBundle(name, () => ended = true));
		}

		[Fact]
		public void A_script_runs_its_commands_in_order_chaining_those_that_end_at_once()
		{
			Play("WaitSample");
			// After a single step the index is already 2: commands that end at once are chained in
			// the same frame, and the wait command holds IsPlaying true.
			Frames.Step();
			Assert.Equal("BGM_101", AudioDevice.Bgm);
			Assert.Equal(2, controller.NowExecutingCommandIndex);
			Assert.True(controller.IsPlaying);
			Assert.Equal("The background fades in.", controller.GetMessage("WaitSample_1"));
			Assert.Equal("1.0", controller.GetOptionParam("wait", "time"));
			Assert.False(controller.ExistOptionParam("wait", "speed"));
			// The 30-frame and then 10-frame runs bracket the one-second wait, proving it has not
			// ended early and does end within 41 frames of the start.
			Frames.Run(30);
			Assert.False(ended);
			Frames.Run(10);
			Assert.True(ended);
			// Bgm is null at the end, so a later command in WaitSample stops the music before the
			// script finishes.
			Assert.Null(AudioDevice.Bgm);
			Assert.False(controller.IsPlaying);
		}

		[Fact]
		public void Skip_mode_runs_through_and_replays_the_BGM_calls_in_the_scripts_order_when_the_skip_ends()
		{
			Play("CommandSample");
			// Both modes are set after Play but before any frame runs, so the whole script is
			// handled in skip mode.
			manager.IsSkipMode = true;
			manager.IsAutoMode = true;
			Frames.Run(3);
			Assert.True(ended);
			// Exactly these two calls are recorded, so nothing reached AudioDevice while skipping,
			// and only the BGM calls were replayed afterwards.
			Assert.Equal(new[] { "StopBGM fadeOut 0.1", "PlayBGM BGM_102 volume 1 fadeOut 0.1 fadeIn 1" }, AudioDevice.Played);
			// The manager clears both modes when the script ends.
			Assert.False(manager.IsSkipMode);
			Assert.False(manager.IsAutoMode);
		}

		[Fact]
		public void A_missing_script_goes_on_to_the_controller_which_reports_the_null_chunk()
		{
			Play("NoSuchScript");
			Frames.Run(2);
			Assert.Contains("Error: nullなチャンクが渡されました", Log);
			// No line starts with Exception, so the missing bundle is reported as a logged error
			// and not thrown.
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception"));
			Assert.False(controller.IsPlaying);
		}

		[Fact]
		public void StopExecuteChunk_ends_the_script_before_its_remaining_commands()
		{
			Play("WaitSample");
			Frames.Step();
			// Stopped after the first step, while the wait command is still running.
			controller.StopExecuteChunk();
			Frames.Run(60);
			Assert.True(ended);
			// The music is still BGM_101 after 60 frames, so the command that stops it never ran.
			Assert.Equal("BGM_101", AudioDevice.Bgm);
		}

		[Fact]
		public void Background_and_chara_commands_load_show_fade_shake_and_hide()
		{
			// Built by hand under CharaContainer so the chara commands in CommandSample have a
			// target with a UIPanel and a CharaAnim.
			var hero = new GameObject("Hero");
			hero.transform.parent = Singleton<Root>.Instance.GetGUIComponent<CharaContainer>().transform;
			var panel = hero.AddComponent<UIPanel>();
			hero.AddComponent<CharaAnim>();
			Play("CommandSample");
			Frames.Step();
			Assert.Equal("BGM_102", AudioDevice.Bgm);
			var bg = manager.Resource.GetGUI<BackGround>();
			// The true argument includes inactive children, so hidden backgrounds are counted too.
			var textures = bg.GetComponentsInChildren<UITexture>(true);
			Assert.Equal(new[] { "ScenarioBG_1", "ScenarioBG_2" }, textures.Select(t => t.mainTexture.name));
			Assert.Equal(32, textures[0].width);
			// The first background takes its tint at once, while the second one is still fading in
			// (alpha below 1).
			Assert.Equal(new Color(0.5f, 1, 1, 1), textures[0].color);
			Assert.True(textures[1].color.a < 1);
			Frames.Run(16);
			Assert.False(textures[0].transform.parent.gameObject.activeSelf);
			Assert.Equal(new Color(1, 1, 0.25f, 1), textures[1].color);
			Frames.Run(10);
			Assert.True(ended);
			// The end state left by the script: the second background's parent at y 50, the chara
			// panel at depth 5, and that background hidden at alpha 0.
			Assert.Equal(50, textures[1].transform.parent.localPosition.y);
			Assert.Equal(5, panel.depth);
			Assert.False(textures[1].transform.parent.gameObject.activeSelf);
			Assert.Equal(0, textures[1].color.a);

			// Skipping a running hide ends it hidden.
			bg.Show("2", 0, Color.white);
			// Show with duration 0 followed by a 0.5-second Hide; StopAnimateCoroutine cuts the
			// Hide short.
			bg.Hide(0.5f);
			bg.StopAnimateCoroutine();
			Frames.Step();
			Assert.False(textures[1].transform.parent.gameObject.activeSelf);
		}

		[Fact]
		public void CharaAnim_fades_focuses_moves_flips_and_applies_what_it_recorded_while_skipping()
		{
			var chara = LoadScene<CharaAnim>();
			chara.transform.parent = Singleton<Root>.Instance.GetGUIComponent<CharaContainer>().transform;
			// The body texture is added before InitSpritesArray, so the focus colour tween reaches
			// it.
			var body = new GameObject("body").AddComponent<UITexture>();
			body.transform.parent = chara.transform;
			var color = chara.GetComponentInChildren<TweenColor>();
			var position = chara.GetComponentInChildren<TweenPosition>();
			var alpha = chara.GetComponentInChildren<TweenAlpha>();
			// FocusOut tints toward color.from, which the later check compares against body.color.
			color.from = new Color(0.5f, 0.5f, 0.5f, 1);
			var curve = AnimationCurve.Linear(0, 0, 1, 1);
			chara.InitSpritesArray();
			chara.FocusOut(0.5f, curve);
			chara.Move(new Vector3(10, 0, 0), 0.5f, curve);
			chara.Flip(true);
			alpha.from = 0;
			chara.FadeIn(0.5f, curve);
			Assert.True(chara.IsAnimate);
			// Twenty frames cover all four 0.5-second tweens, since IsAnimate is false afterwards.
			Frames.Run(20);
			Assert.False(chara.IsAnimate);
			Assert.Equal(color.from, body.color);
			Assert.Equal(new Vector3(10, 0, 0), position.transform.localPosition);
			// Flip(true) mirrors the chara by setting the x scale of AnimRoot to -1.
			Assert.Equal(new Vector3(-1, 1, 1), chara.AnimRoot.transform.localScale);
			Assert.Equal(1, alpha.value);
			// While in skip mode the next four calls are recorded and not applied, so one step
			// later the position is still 10.
			manager.IsSkipMode = true;
			chara.Move(new Vector3(-20, 0, 0), 1, curve);
			chara.Flip(false);
			chara.FocusIn(1, curve);
			chara.FadeOut(1, curve);
			Frames.Step();
			Assert.Equal(new Vector3(10, 0, 0), position.transform.localPosition);
			// Turning skip mode off applies every recorded change at once, with no further frame:
			// position -20, scale one, white colour and alpha 0.
			manager.IsSkipMode = false;
			Assert.Equal(new Vector3(-20, 0, 0), position.transform.localPosition);
			Assert.Equal(Vector3.one, chara.AnimRoot.transform.localScale);
			Assert.Equal(Color.white, body.color);
			Assert.Equal(0, alpha.value);
		}
	}

	public class ScenarioSceneTests : Game
	{
		/// <summary>
		/// Each test starts with an empty audio record.
		/// </summary>
		public ScenarioSceneTests() { AudioDevice.Reset(); }

		[Fact]
		public void CommandControllerTest_plays_WaitSample_to_its_end_and_frees_its_GUIs()
		{
			// The scene plays WaitSample by itself; the test only advances frames.
			LoadScene<Scenario.CommandControllerTest>();
			Frames.Run(60);
			Assert.Contains("Log: シナリオスクリプトの実行を完了しました", Log);
			// The fade times here come from WaitSample's own commands.
			Assert.Equal(new[] { "PlayBGM BGM_101 volume 1 fadeOut 0.1 fadeIn 0.5", "StopBGM fadeOut 1" }, AudioDevice.Played);
			// Both checks show that the BackGround GUI is released from the manager's Resource and
			// also destroyed in the scene.
			Assert.Null(Singleton<ScenarioManager>.Instance.Resource.GetGUI<BackGround>());
			Assert.Null(Object.FindObjectOfType<BackGround>());
		}

		[Fact]
		public void Animation_events_play_their_SE_once_Startup_has_finished()
		{
			var se = new GameObject("effect").AddComponent<AnimationSE>();
			var listener = se.gameObject.AddComponent<AnimationSoundEventListener>();
			// Startup is created only after the first PlaySE and given two frames, so SE_034,
			// played before then, is absent from Played.
			Singleton<Startup>.CreateInstance();
			se.PlaySE(SOUND.SE.SE_034);
			Frames.Run(2);
			se.PlaySE(SOUND.SE.SE_505);
			listener.PlaySE(SOUND.SE.SE_306);
			// The exclusive form is recorded with an exclusive suffix, as the expected list shows.
			listener.PlaySEExcludeMode(SOUND.SE.SE_307);
			Assert.Equal(new[] { "PlaySE SE_505", "PlaySE SE_306", "PlaySE SE_307 exclusive" }, AudioDevice.Played);
		}

		[Fact]
		public void ScenarioAndTutorialManagerInit_creates_the_managers_once_with_the_saved_progress()
		{
			// The saved step is read by the init coroutine below.
			UsrData.saveTutorialProgressV2((int)TutorialManager.TutorialProgress.Organize_Start);
			var title = new GameObject("Title").AddComponent<MonoBehaviour>();
			// The coroutine is hosted on a plain MonoBehaviour.
			title.StartCoroutine(CommonTitle.ScenarioAndTutorialManagerInit());
			Frames.Step();
			var tutorial = Singleton<TutorialManager>.Instance;
			Assert.True(Singleton<ScenarioManager>.ExistInstance);
			Assert.Equal(TutorialManager.TutorialProgress.Organize_Start, tutorial.NowProgress);
			Assert.False(tutorial.IsTutorialEnd || tutorial.IsTutorial_0);
			// The in-memory step is moved to End and a different step is saved. The second init
			// keeps the same instance with IsTutorialEnd true, so an existing TutorialManager is
			// neither recreated nor reloaded from the save.
			tutorial.UpdateNowWorkingProgress(TutorialManager.TutorialProgress.End);
			UsrData.saveTutorialProgressV2((int)TutorialManager.TutorialProgress.Tutorial_0);
			title.StartCoroutine(CommonTitle.ScenarioAndTutorialManagerInit());
			Frames.Step();
			Assert.Same(tutorial, Singleton<TutorialManager>.Instance);
			Assert.True(tutorial.IsTutorialEnd);
			bool played = false;
			title.StartCoroutine(tutorial.PlayScenario("WaitSample", () => played = true));
			Frames.Run(45);
			Assert.True(played);
			// Checked with no frame step, so RestoreTutorialProgress applies the saved Tutorial_0
			// before its first yield.
			title.StartCoroutine(tutorial.RestoreTutorialProgress());
			Assert.True(tutorial.IsTutorial_0);
		}

		[Fact]
		public void A_scene_waiting_for_Startup_continues_the_saved_Team_step_and_points_at_the_TE_002_button()
		{
			// One unit in the battle data, and team.json deleted, so only the scene can write the
			// file checked below.
			var units = new[] { new UserUnitData(new UserMonsterData(), null) };
			UsrData.BattlePlayData.Units = units;
			System.IO.File.Delete(UsrData.GetUserDataPath("team.json"));
			UsrData.saveTutorialProgressV2((int)TutorialManager.TutorialProgress.Team_Start);
			// ChangeAge is loaded, but with Team_Start saved the run ends on the Team scene.
			LoadScene<ChangeAge>();
			Frames.Run(60);
			var tutorial = Singleton<TutorialManager>.Instance;
			Assert.Null(GameObject.Find("ChangeAge"));
			Assert.NotNull(GameObject.Find("Team"));
			Assert.Same(units, UsrData.TeamData);
			Assert.True(System.IO.File.Exists(UsrData.GetUserDataPath("team.json")));
			// The tutorial's tap target is Team's Organize button, whose label shows TE_002.
			Assert.Same(Singleton<Root>.Instance.GetGUIComponent<TeamGUI>().GetButton("Organize"), tutorial.TapAreaTarget);
			Assert.Equal(MstData.Text[TextID.TE_002], ((UILabel)tutorial.TapAreaTarget).text);
			Assert.True(tutorial.IsCursorVisible);
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception"));
			// The post-process moves the progress to Organize_Start before its first yield.
			tutorial.StartCoroutine(tutorial.StartTutorialPostProcess());
			Assert.Equal(TutorialManager.TutorialProgress.Organize_Start, tutorial.NowProgress);
		}

		[Fact]
		public void The_service_end_dialog_closes_with_its_button()
		{
			CommonTitle.ShowServiceEndDialog();
			var dialog = Singleton<Dialog>.Instance;
			var labels = dialog.GetComponentsInChildren<UILabel>();
			Assert.Equal(MstData.Text[TextID.TI_D_serviceEnd_txt], labels[0].text);
			Assert.Equal(MstData.Text[TextID.TI_D_serviceEnd_ok], labels.Single(l => l.GetComponent<UIButton>() != null).text);
			// The click closes the dialog synchronously; no labels remain.
			dialog.GetComponentInChildren<UIButton>().gameObject.SendMessage("OnClick");
			Assert.Empty(dialog.GetComponentsInChildren<UILabel>());
		}
	}
}
