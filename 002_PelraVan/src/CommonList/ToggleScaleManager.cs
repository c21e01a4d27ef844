using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// Puts toggles in one group and shows which one is on by its size: the one on at full scale,
	/// the others smaller.
	/// </summary>
	public class ToggleScaleManager
	{
		private const float OffScale = 0.9f;
		private readonly List<UIToggle> toggles;

		public ToggleScaleManager(List<UIToggle> toggles, int group)
		{
			this.toggles = toggles;
			foreach (UIToggle toggle in toggles) {
				toggle.group = group;
				EventDelegate.Add(toggle.onChange, ForceUpdate);
			}
		}

		public void ForceUpdate()
		{
			foreach (UIToggle toggle in toggles) {
				toggle.transform.localScale = toggle.value ? Vector3.one : Vector3.one * OffScale;
			}
		}
	}
}
