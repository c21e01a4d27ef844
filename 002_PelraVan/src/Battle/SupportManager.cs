using System;
using UnityEngine;

namespace PelraVan.Battle
{
	/// <summary>
	/// Support of the player units: this player's taps and scrubs on each of them since the last
	/// action (the host sums every player's), and the support results the others report.
	/// </summary>
	public class SupportManager
	{
		public static SupportManager Instance { get { return Singleton<BattleManager>.Instance.SupportManager; } }

		private readonly int[] _tapBuf = new int[3];
		private readonly int[] _scrubBuf = new int[3];

		public int[] GetTapBuf() { return (int[])_tapBuf.Clone(); }
		public int[] GetScrubBuf() { return (int[])_scrubBuf.Clone(); }

		/// <summary>
		/// The team's taps for the action: this player's count starts again.
		/// </summary>
		public void TapCountUpdate(int[] total)
		{
			Array.Clear(_tapBuf, 0, _tapBuf.Length);
			Debug.Log("[Support] Taps " + string.Join(",", Array.ConvertAll(total, n => n.ToString())));
		}

		public void ScrubCountUpdate(int[] total)
		{
			Array.Clear(_scrubBuf, 0, _scrubBuf.Length);
			Debug.Log("[Support] Scrubs " + string.Join(",", Array.ConvertAll(total, n => n.ToString())));
		}

		public void reciveSupport(bool success, bool validity, UnitIndex unitIndex, bool justTiming)
		{
			Debug.Log(string.Format("[Support] {0}: success {1}, valid {2}, just timing {3}", unitIndex, success, validity, justTiming));
		}
	}
}
