using System.Linq;
using PelraVan.GUI;
using PelraVan.GUI.Scenario;
using PelraVan.SatScripter;
using PelraVan.Scenario;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	/// <summary>Scenario scripts from StreamingAssets/AssetBundles/scenario, played by ScenarioManager.</summary>
	public class ScenarioTests : Game
	{
		readonly ScenarioManager manager;
		readonly CommandController controller;
		readonly CharaContainer container;
		bool ended;

		public ScenarioTests()
		{
			AudioDevice.Reset();
			manager = Singleton<ScenarioManager>.CreateInstance();
			controller = manager.GetComponent<CommandController>();
			container = new GameObject("Charas").AddComponent<CharaContainer>();
			container.transform.parent = Singleton<Root>.Instance.transform;
		}

		void Play(string name)
		{
			manager.StartCoroutine(manager.StartScenarioByBundle(name, () => ended = true));
		}

		[Fact]
		public void A_script_runs_its_commands_in_order_chaining_those_that_end_at_once()
		{
			Play("WaitSample");
			Frames.Step();
			Assert.Equal("BGM_101", AudioDevice.Bgm);
			Assert.Equal(2, controller.NowExecutingCommandIndex);
			Assert.True(controller.IsPlaying);
			Assert.Equal("The background fades in.", controller.GetMessage("WaitSample_1"));
			Assert.Equal("1.0", controller.GetOptionParam("wait", "time"));
			Assert.False(controller.ExistOptionParam("wait", "speed"));
			Frames.Run(30);
			Assert.False(ended);
			Frames.Run(10);
			Assert.True(ended);
			Assert.Null(AudioDevice.Bgm);
			Assert.False(controller.IsPlaying);
		}

		[Fact]
		public void Skip_mode_runs_through_and_plays_only_the_last_BGM_when_the_skip_ends()
		{
			Play("CommandSample");
			manager.IsSkipMode = true;
			manager.IsAutoMode = true;
			Frames.Run(3);
			Assert.True(ended);
			Assert.Equal(new[] { "StopBGM fadeOut 0.1", "PlayBGM BGM_102 volume 1 fadeOut 0.1 fadeIn 1" }, AudioDevice.Played);
			Assert.False(manager.IsSkipMode);
			Assert.False(manager.IsAutoMode);
		}

		[Fact]
		public void StopExecuteChunk_ends_the_script_before_its_remaining_commands()
		{
			Play("WaitSample");
			Frames.Step();
			controller.StopExecuteChunk();
			Frames.Run(60);
			Assert.True(ended);
			Assert.Equal("BGM_101", AudioDevice.Bgm);
		}

		[Fact]
		public void Background_and_chara_commands_load_show_fade_shake_and_hide()
		{
			var hero = new GameObject("Hero");
			hero.transform.parent = container.transform;
			var panel = hero.AddComponent<UIPanel>();
			hero.AddComponent<CharaAnim>();
			Play("CommandSample");
			Frames.Step();
			Assert.Equal("BGM_102", AudioDevice.Bgm);
			var bg = manager.Resource.GetGUI<BackGround>();
			var textures = bg.GetComponentsInChildren<UITexture>(true);
			Assert.Equal(new[] { "ScenarioBG_1", "ScenarioBG_2" }, textures.Select(t => t.mainTexture.name));
			Assert.Equal(32, textures[0].width);
			Assert.Equal(new Color(0.5f, 1, 1, 1), textures[0].color);
			Assert.True(textures[1].color.a < 1);
			Frames.Run(16);
			Assert.False(textures[0].transform.parent.gameObject.activeSelf);
			Assert.Equal(new Color(1, 1, 0.25f, 1), textures[1].color);
			Frames.Run(10);
			Assert.True(ended);
			Assert.Equal(50, textures[1].transform.parent.localPosition.y);
			Assert.Equal(5, panel.depth);
			Assert.False(textures[1].transform.parent.gameObject.activeSelf);
			Assert.Equal(0, textures[1].color.a);
		}
	}
}
