using System;
using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// A long tap: a press held for LongTapTime seconds runs OnLongTap once, with the pressed object.
	/// </summary>
	public class LongTapEventTrigger : MonoBehaviour
	{
		private const float LongTapTime = 0.5f;

		public Action<GameObject> OnLongTap;

		private float pressTime = -1f;

		private void OnPress(bool isPressed)
		{
			pressTime = isPressed ? 0f : -1f;
		}

		private void Update()
		{
			if (pressTime < 0f) {
				return;
			}
			pressTime += Time.deltaTime;
			if (pressTime >= LongTapTime) {
				pressTime = -1f;
				if (OnLongTap != null) {
					OnLongTap(gameObject);
				}
			}
		}
	}
}
