using System.Collections.Generic;
using PelraVan.Animation;
using PelraVan.GuruguruScout.MiniGame;
using PelraVan.GUI;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	public class ScreensTests : Game
	{
		static ScreensTests()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MasterDataTests).TypeHandle);
		}

		static string Label(Component root, string path) { return root.transform.Find(path).GetComponent<UILabel>().text; }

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
	
		[Fact]
		public void UseItem_counts_up_to_what_is_left_and_caps_the_success_rate()
		{
			UsrData.ItemCollection.Data.Clear();
			UsrData.ItemCollection.Data.Add(new UserItemData(30001, 5));
			var sequence = LoadScene<SequenceManager>();
			sequence.GameData = MstData.GuruguruScoutGameCollection[1];
			sequence.Gui.ScoutPercent.NowProbability = 98f;
			sequence.Gui.ScoutPercent.MaxProbability = 50f;
			var useItem = sequence.GetComponentInChildren<UseItem>();
			useItem.Setup(30001);
			Assert.Equal("+15s", Label(useItem, "_addReminingTimeLabel"));
			Assert.Equal("+1.9%", Label(useItem, "_addScoutSuccessProbLabel"));
			Assert.Equal("+3.0%", Label(useItem, "_addScoutSuccessMaxProbLabel"));
			var plus = useItem.transform.Find("_buttonCounter/plusButton").gameObject;
			plus.SendMessage("OnClick");
			plus.SendMessage("OnClick");
			plus.SendMessage("OnClick");
			Assert.Equal("3", Label(useItem, "_execButtonCountLabel"));
			Assert.Equal("+9.0%", Label(useItem, "_addScoutSuccessMaxProbLabel"));
			useItem.transform.Find("_execButton").gameObject.SendMessage("OnClick");
			Assert.Equal(3, sequence.GetUseItemAmount(30001));
			useItem.Setup(30001);
			plus.SendMessage("OnClick");
			Assert.Equal("0", Label(useItem, "_execButtonCountLabel"));
			UsrData.ItemCollection.Data.Clear();
		}

		[Fact]
		public void Result_page_sums_gold_lists_gem_items_and_levels_up_from_the_new_threshold()
		{
			UsrData.PlayerData.ScoutLevel = new ScoutLevel { Level = 2, Exp = 150 };
			UsrData.ItemCollection.Data.Add(new UserItemData(30002, 2));
			var sequence = LoadScene<SequenceManager>();
			sequence.GameData = MstData.GuruguruScoutGameCollection[1];
			var useItem = sequence.GetComponentInChildren<UseItem>();
			useItem.Setup(30002);
			useItem.transform.Find("_buttonCounter/plusButton").gameObject.SendMessage("OnClick");
			useItem.transform.Find("_execButton").gameObject.SendMessage("OnClick");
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
			Assert.Equal("150", Label(page, "_getGoldLabel"));
			Assert.Equal("Lv 2", Label(page, "_scoutLevelLabel"));
			Assert.Equal("Next 150", Label(page, "_nextExpLabel"));
			Assert.Equal("Gem candy", Label(page, "_getGemUI0_useItemHead"));
			Assert.Equal("+4", Label(page, "_getGemUI0_gemGetCount"));
			Assert.Equal("+3", Label(page, "_getGemUI1_gemGetCount"));
			Assert.False(page.transform.Find("_getGemUI2_listItemRoot").gameObject.activeSelf);
			page.ExpGauge.DirectGaugeValue(200, 200);
			page.UpdateNextExpLabel();
			Assert.Equal("Lv 3", Label(page, "_scoutLevelLabel"));
			Assert.Equal("Next 300", Label(page, "_nextExpLabel"));
		}
	}
}
