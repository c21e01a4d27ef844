using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.Battle
{
	/// <summary>
	/// The gems on the field: a touched gem is taken away.
	/// </summary>
	public class GemManager
	{
		private readonly List<int> _gems = new List<int>();

		public int GetActiveGemCount { get { return _gems.Count; } }

		public void GemTouch(int gemId)
		{
			_gems.Remove(gemId);
			Debug.Log("[Gem] Touched " + gemId);
		}
	}
}
