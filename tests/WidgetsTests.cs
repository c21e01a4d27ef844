/*
 * Checks GUI widgets, loaded with LoadScene or built on new GameObjects, by calling their methods
 * and stepping frames with Frames. The checks cover a bounded value stepper and its change
 * callback, a label pair whose maximum hides at zero, an effect toggle, and a switcher that
 * cross-fades between TweenAlpha objects.
 */
using PelraVan.GUI;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	public class WidgetsTests : Game
	{
		[Fact]
		public void DebugValueInt_steps_within_its_bounds_and_reports_each_step()
		{
			var stepper = LoadScene<DebugValueInt>();
			stepper.Id = 4;
			stepper.Max = 1;
			int reported = -1;
			stepper.OnValueChange = (id, value) => reported = id * 100 + value;
			stepper.onPlus();
			stepper.onPlus();
			Assert.Equal(1, stepper.Value);
			// Two pluses with Max 1 stop at 1; the last report is 4 * 100 + 1 = 401.
			Assert.Equal(401, reported);
			stepper.Min = 0;
			stepper.onMinus();
			stepper.onMinus();
			Assert.Equal(0, stepper.Value);
		}

		[Fact]
		public void BattleLabel_hides_the_maximum_when_it_is_zero()
		{
			var label = LoadScene<BattleLabel>();
			label.Set(3, 5);
			var labels = label.GetComponentsInChildren<UILabel>();
			Assert.Equal(new[] { "3", "5" }, new[] { labels[0].text, labels[1].text });
			label.Set(4, 0);
			// By default GetComponentsInChildren skips inactive objects, so after Set(4, 0) only
			// one active label is left.
			Assert.Single(label.GetComponentsInChildren<UILabel>());
			Assert.Equal("4", labels[0].text);
		}

		[Fact]
		public void EffectTweenController_shows_its_effect_and_hides_it_again()
		{
			var effect = LoadScene<EffectTweenController>();
			effect.StopEffect();
			Assert.False(effect.IsPlayEffect());
			effect.PlayEffect();
			Assert.True(effect.IsPlayEffect());
		}

		[Fact]
		public void IntervalObjSwitching_cross_fades_to_the_next_object_every_second()
		{
			var switcher = new GameObject("switcher").AddComponent<IntervalObjSwitching>();
			var first = new GameObject("first").AddComponent<TweenAlpha>();
			var second = new GameObject("second").AddComponent<TweenAlpha>();
			first.to = second.to = 1f;
			first.from = second.from = 0f;
			first.duration = second.duration = 0.5f;
			switcher.AddObject(first);
			switcher.AddObject(second);
			Frames.Step();
			// After one frame the second object is active and fully faded in.
			Assert.True(second.gameObject.activeSelf);
			Assert.Equal(1f, second.value);
			Frames.Run(31);
			Assert.True(first.gameObject.activeSelf);
			Frames.Run(20);
			Assert.Equal(1f, first.value);
			// After 31 more frames the switcher is back on the first object; 20 frames later it is
			// at 1 and the second at 0.
			Assert.Equal(0f, second.value);
		}
	}
}
