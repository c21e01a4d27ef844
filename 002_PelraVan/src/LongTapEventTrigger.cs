using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// Calls OnLongTap once a press on the object has lasted LongTapTime seconds.
	/// </summary>
	public class LongTapEventTrigger : MonoBehaviour
	{
		const float LongTapTime = 0.5f;

		public Action<GameObject> OnLongTap;

		float _pressTime = -1f;

		void OnPress(bool isPressed)
		{
			_pressTime = isPressed ? 0f : -1f;
		}

		void Update()
		{
			if (_pressTime < 0f) {
				return;
			}
			_pressTime += Time.deltaTime;
			if (_pressTime >= LongTapTime) {
				_pressTime = -1f;
				if (OnLongTap != null) {
					OnLongTap(gameObject);
				}
			}
		}
	}
}
