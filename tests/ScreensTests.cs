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
	}
}
