using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class UserBattleStatus : JSONSerialize
	{
		public UserBattleStatus()
		{
			Init();
		}

		/// <summary>The largest heal actually received by a unit in the battle.</summary>
		[SerializeField]
		protected int recoveryMax;

		/// <summary>
		/// The part of a heal of value that HP (now of max) can take.
		/// </summary>
		public static int RealRecoveryValue(int now, int max, int value)
		{
			return Mathf.Max(0, Mathf.Min(value, max - now));
		}

		public void recordRecoveryMax(PelraVan.Battle.UnitIndex index, int value, int realValue)
		{
			recoveryMax = Mathf.Max(recoveryMax, realValue);
		}
	}
}
