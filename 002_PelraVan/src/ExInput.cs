using System.Collections.Generic;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// Touch input; a virtual touch taps an object on the next frame as a finger would.
	/// </summary>
	public class ExInput : Singleton<ExInput>
	{
		private readonly List<GameObject> virtualTouches = new List<GameObject>();

		public void AddVirtualTouch(GameObject target)
		{
			virtualTouches.Add(target);
		}

		private void Update()
		{
			foreach (GameObject target in virtualTouches.ToArray()) {
				target.SendMessage("OnClick");
			}
			virtualTouches.Clear();
		}
	}
}
