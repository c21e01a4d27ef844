using System;
using UnityEngine;

namespace PelraVan.Battle
{
	/// <summary>
	/// The players' supports during the battle (timed presses on the support balloons) and the
	/// combo they build: a valid success adds one, a valid failure ends it.
	/// </summary>
	public class SupportManager
	{
		/// <summary>Whether a support button is pressed here (Local) or by another player (Net).</summary>
		public enum Mode
		{
			None,
			Local,
			Net,
		}

		public static SupportManager Instance { get { return Singleton<BattleManager>.Instance.SupportManager; } }

		public event Action modifierCallback = () => { };

		int _combo;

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

		public int GetCombo()
		{
			return _combo;
		}

		/// <summary>Party slot 0 is Player1.</summary>
		public static UnitIndex NumberToUnitIndex(int number)
		{
			return UnitIndex.Player1 + number;
		}

		/// <summary>A tumbled unit still alive can be helped up.</summary>
		public static bool CheckTumbleSupport(UnitBase unit)
		{
			return unit.IsTumble && !unit.IsDead;
		}

		/// <summary>
		/// A support's result, this player's or another's; one that does not count changes nothing.
		/// </summary>
		public void reciveSupport(bool success, bool validity, UnitIndex unitIndex, bool justTiming)
		{
			if (!validity) {
				return;
			}
			_combo = success ? _combo + 1 : 0;
			modifierCallback();
		}
	}
}
