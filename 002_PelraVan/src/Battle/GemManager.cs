using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.Battle
{
	/// <summary>
	/// The gems on the field: a defeated enemy's gem drops are put on it, one id a gem, and a
	/// touched gem is taken away.
	/// </summary>
	public class GemManager
	{
		private readonly List<int> _gems = new List<int>();
		private int _lastGemId;

		public int GetActiveGemCount { get { return _gems.Count; } }

		public void Drop(Gem.GemType type, int amount)
		{
			for (int i = 0; i < amount; i++) {
				_gems.Add(++_lastGemId);
			}
			Debug.Log(string.Format("[Gem] {0} x{1} dropped: {2} on the field", type, amount, _gems.Count));
		}

		public void GemTouch(int gemId)
		{
			_gems.Remove(gemId);
			Debug.Log("[Gem] Touched " + gemId);
		}
	}
}
