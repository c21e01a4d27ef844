using PelraVan.GUI;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	public class BattleDisplayTests : Game
	{
		[Fact]
		public void Widgets_slider_gauge_rolls_switcher_cross_fades_shadow_fades_and_stays_grounded()
		{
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
			Frames.Send(switcher.GetComponentInChildren<UIEventTrigger>(), "OnClick", null);
			Frames.Run(40);
			Assert.False(switcher.IsMainStatus);
			Assert.Equal(new[] { 0f, 1f }, new[] { fades[0].tweenFactor, fades[1].tweenFactor });

			var shadow = LoadScene<shadow>();
			var ground = new GameObject("unit");
			ground.transform.position = new Vector3(0, 2, 0);
			shadow.transform.SetParent(ground.transform);
			shadow.transform.position = new Vector3(1, 3, 0);
			shadow.hide();
			Frames.Run(20);
			Assert.Equal(0f, shadow.color.a);
			Assert.Equal(0f, shadow.transform.position.y);
			shadow.show(0f);
			Assert.Equal(1f, shadow.color.a);
		}
	}
}
