using PelraVan.Animation;
using PelraVan.GUI;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	public class ScreensTests : Game
	{
		[Fact]
		public void Reload_lands_and_resumes_the_scene_it_came_from()
		{
			var transition = MainMenu.Instance.TransitionManager;
			transition.ChangeScene(Scene.Home);
			Frames.Step();
			var home = GameObject.Find("Home");
			transition.ChangeScene(Scene.Reload);
			Frames.Run(3);
			Assert.Same(home, GameObject.Find("Home"));
			Assert.Null(GameObject.Find("Reload"));
			Assert.False(transition.TapGuardGUI.Active);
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
			gui.GetComponentInChildren<ToggleController>().OnToggle(gui.transform.Find("_inactiveModeButton").gameObject);
			Assert.True(area.activeSelf);
			Assert.True(replacing);
			Frames.Send(gui.TopChange, "OnClick", null);
			Assert.Equal(1, tops);
			gui.ReplaceHide();
			Assert.False(area.activeSelf);
			Assert.False(replacing);
		}
	
		[Fact]
		public void ExchangeGUI_shows_the_gems_held_and_switches_to_gold_once()
		{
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
			Assert.Equal(1, changes);
			Assert.True(gui.transform.Find("goldObject").gameObject.activeSelf);
			Assert.False(gui.transform.Find("gemObject").gameObject.activeSelf);
		}
	}
}
