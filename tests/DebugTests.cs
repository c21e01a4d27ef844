/*
 * Drives the debug screens through their scenes: the log viewer's list, filter, details and reset;
 * the three-finger gesture that opens DebugMenu and its page switching; the ailment picker and the
 * unit status plate; the top page's buttons; and the Test scene's model placement. Part finds the
 * child objects that the scenes wired for named fields, so the tests read labels and roots without
 * reaching private state.
 */
using System.Linq;
using PelraVan.Battle;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace PelraVan.Tests
{
	public class DebugTests : Game
	{
		/// <summary>The object the scene wired for the root behaviour's serialized field of this name.</summary>
		static T Part<T>(Component root, string field) { return root.transform.Find(field).GetComponent<T>(); }

		[Fact]
		public void DebugLogViewer_keeps_the_last_100_entries_newest_first_filters_shows_details_and_resets()
		{
			var viewer = LoadScene<DebugLogViewer>();
			// 104 info lines plus a warning and an error make 106 entries. Keeping 100, newest
			// first, drops log 0 to log 5, so log 6 is last.
			for (int i = 0; i < 104; i++) Debug.Log("log " + i);
			Debug.LogWarning("careful");
			Debug.LogError("broken");
			viewer.OnListUpdateButton();
			var nodes = viewer.GetComponentsInChildren<DebugLogNode>();
			Assert.Equal(100, nodes.Length);
			Assert.Equal(new[] { "broken", "careful", "log 103" }, nodes.Take(3).Select(n => n.ConditionLabel.text));
			Assert.Equal("log 6", nodes.Last().ConditionLabel.text);
			// An error entry has a red background.
			Assert.Equal(Color.red, nodes[0].Background.color);

			// Two presses step the filter to Error, and the list is refreshed to apply it.
			viewer.OnFilterChangeButton();
			viewer.OnFilterChangeButton();
			viewer.OnListUpdateButton();
			Assert.Equal("フィルタ: Error", Part<UILabel>(viewer, "_filterChangeButtonLabel").text);
			nodes = viewer.GetComponentsInChildren<DebugLogNode>();
			Assert.Equal(new[] { "Error" }, nodes.Select(n => n.TypeLabel.text));

			// The details start with type and message and include the stack trace, which names
			// this test method.
			nodes[0].gameObject.SendMessage("OnClick");
			Assert.StartsWith("[Error] broken\n", Part<UILabel>(viewer, "_detailsLabel").text);
			Assert.Contains("DebugLogViewer_keeps", Part<UILabel>(viewer, "_detailsLabel").text);
			Assert.True(Part<Transform>(viewer, "_detailsRoot").gameObject.activeSelf);
			viewer.OnListBackButton();
			Assert.True(Part<Transform>(viewer, "_listRoot").gameObject.activeSelf);

			viewer.OnLogResetButton();
			Assert.Empty(viewer.GetComponentsInChildren<DebugLogNode>());
		}

		[Fact]
		public void DebugMenu_opens_with_three_fingers_held_a_second_shows_the_battle_page_in_a_battle_and_switches_pages()
		{
			var menu = LoadScene<DebugMenu>();
			Assert.Equal("3.1", Part<UILabel>(menu, "_debugVersionNumberLabel").text);
			// Two fingers for 40 frames do nothing. Three fingers open the menu only after about a
			// second: not at 25 frames, but by 35 (about 30 frames a second).
			Input.touchCount = 2;
			Frames.Run(40);
			Input.touchCount = 3;
			Frames.Run(25);
			Assert.Equal(DebugMenu.Mode.Hide, menu.NowMode);
			Frames.Run(10);
			Assert.Equal(DebugMenu.Mode.TopMenu, menu.NowMode);
			Assert.True(menu.GetMenuObject(DebugMenu.Mode.TopMenu).activeSelf);
			Assert.True(Singleton<GUI.Root>.Instance.CameraController.DebugShown);
			// Keeping three fingers down does not close the menu again.
			Frames.Run(40);
			Assert.Equal(DebugMenu.Mode.TopMenu, menu.NowMode);

			menu.OnBackBattleButton();
			Assert.False(menu.GetMenuObject(DebugMenu.Mode.TopMenu).activeSelf);
			Assert.True(menu.GetMenuObject(DebugMenu.Mode.Battle).activeSelf);
			menu.OnBackButton();
			Assert.True(menu.GetMenuObject(DebugMenu.Mode.TopMenu).activeSelf);

			// Lifting every finger for a frame and then holding three again closes the menu and
			// hides the debug camera view.
			Input.touchCount = 0;
			Frames.Step();
			Input.touchCount = 3;
			Frames.Run(35);
			Assert.Equal(DebugMenu.Mode.Hide, menu.NowMode);
			Assert.False(Part<Transform>(menu, "_mainGuiObject").gameObject.activeSelf);
			Assert.False(Singleton<GUI.Root>.Instance.CameraController.DebugShown);

			// With a StageController present, the same gesture opens the battle page instead of
			// the top page.
			StageController.CreateInstance();
			Input.touchCount = 0;
			Frames.Step();
			Input.touchCount = 3;
			Frames.Run(35);
			Assert.Equal(DebugMenu.Mode.Battle, menu.NowMode);
			Assert.True(menu.GetMenuObject(DebugMenu.Mode.Battle).activeSelf);
		}

		[Fact]
		public void DebugStatusSelect_adds_the_chosen_ailment_to_a_battle_unit_and_the_plate_shows_its_changes()
		{
			UsrData.BattlePlayData = new UserBattlePlayData();
			LoadScene<BattleStage>();
			var p1 = StageController.Instance.BattleUnitController.Units[UnitIndex.Player1];
			SceneManager.LoadScene("DebugStatusSelect", LoadSceneMode.Additive);
			SceneManager.LoadScene("DebugUnitStetusPlate", LoadSceneMode.Additive);
			Frames.Step();
			var select = GameObject.Find("DebugStatusSelect").GetComponent<DebugStatusSelect>();
			var stepper = Part<DebugValueInt>(select, "_valuePrefab");
			var name = Part<UILabel>(select, "_textLabel");
			select.Setup(p1);
			// onMinus and onPlus step one entry each way; nine more steps from DOTDamage reach
			// DEF+50%.
			stepper.onMinus();
			Assert.Equal("SKillDamageUp", name.text);
			stepper.onPlus();
			Assert.Equal("DOTDamage", name.text);
			for (int i = 0; i < 9; i++) stepper.onPlus();
			Assert.Equal("DEF+50%", name.text);
			select.OnClickButton();
			Assert.True(p1.StatusAilmentController.Exist(StatusAilment.Type.ChangeDEF));

			p1.StatusAilmentController.Add(new StatusAilment(StatusAilment.Type.ChangeSPD, StatusAilment.EffectType.Absolute, -10, StatusAilment.PeriodType.Turn, 5));
			var plate = GameObject.Find("DebugUnitStetusPlate").GetComponent<DebugUnitStetusPlate>();
			plate.Setup("P1", p1);
			int def = p1.Unit.DEF, spd = p1.Unit.SPD;
			// The plate shows the base value and then the change: +50% DEF adds def / 2, and SPD
			// shows the absolute −10.
			Assert.Equal("D" + def + "+" + def / 2, Part<UILabel>(plate, "_def").text);
			Assert.Equal("S" + spd + "-10", Part<UILabel>(plate, "_spd").text);
		}

		[Fact]
		public void DebugMenu_top_page_buttons_switch_the_menu_that_holds_it_to_their_pages_and_open_the_property_editor()
		{
			var menu = LoadScene<DebugMenu>();
			menu.OnBackButton();
			// The top page lives under the menu object, and its buttons switch that menu's mode.
			var top = menu.GetMenuObject(DebugMenu.Mode.TopMenu).GetComponent<DebugTopMenu>();
			top.OnLogViewerButton();
			Assert.True(menu.GetMenuObject(DebugMenu.Mode.LogViewer).activeSelf);
			Assert.False(menu.GetMenuObject(DebugMenu.Mode.TopMenu).activeSelf);
			top.OnTutorialButton();
			Assert.True(menu.GetMenuObject(DebugMenu.Mode.Tutorial).activeSelf);
			top.OnBookButton();
			Assert.Equal(DebugMenu.Mode.Book, menu.NowMode);

			// The property editor appears after a frame and edits MstData; the next button points
			// the same editor at UsrData.
			top.OnMstDataButton();
			Frames.Step();
			var editor = UnityEngine.Object.FindObjectOfType<TestPropertyEditor>();
			Assert.Same(MstData.Instance, editor.Object);
			top.OnUsrDataButton();
			Assert.Same(UsrData.Instance, editor.Object);
		}

		[Fact]
		public void Test_scene_waits_for_Startup_then_places_the_monster_model_from_its_bundle()
		{
			var scene = LoadScene<Test>();
			// No model yet on the first frame. It is placed from its bundle once Startup has
			// finished, within three frames.
			Assert.Null(scene.GetComponentInChildren<GurumonController>());
			Frames.Run(3);
			var model = scene.GetComponentInChildren<GurumonController>();
			Assert.Equal("m007", model.name);
			Assert.True(Singleton<Startup>.Instance.InitComplete);
		}
	}
}
