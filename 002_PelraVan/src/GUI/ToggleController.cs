using System;
using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>
	/// A row of toggles of which one is on; turning one on reports its object to OnToggle.
	/// </summary>
	public class ToggleController : MonoBehaviour
	{
		[SerializeField]
		private UIToggle[] toggles;

		public Action<GameObject> OnToggle;

		public int CurrentToggleIndex {
			set {
				for (int i = 0; i < toggles.Length; i++) {
					toggles[i].Set(i == value);
				}
			}
		}

		private void Awake()
		{
			foreach (UIToggle toggle in toggles) {
				UIToggle t = toggle;
				EventDelegate.Add(t.onChange, () => {
					if (t.value && OnToggle != null) {
						OnToggle(t.gameObject);
					}
				});
			}
		}
	}
}
