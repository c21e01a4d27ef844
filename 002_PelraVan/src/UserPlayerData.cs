using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>The player's own record: ids, limits, money, friend state and birth date (the date goes over the wire as text).</summary>
	[Serializable]
	public class UserPlayerData : JSONSerialize
	{
		[SerializeField]
		protected int userId;
		[SerializeField]
		protected int monsterMax;
		[SerializeField]
		protected int coinTotal;
		[SerializeField]
		protected int crystalToll;
		[SerializeField]
		protected int crystalFree;
		[SerializeField]
		protected int frinedPendingNum;
		[SerializeField]
		protected bool friendRegistered;
		[SerializeField]
		protected string userBirthDate;

		public UserPlayerData()
		{
			Init();
		}

		public int UserId {
			get{ return userId; }
			set{ userId = value; }
		}

		public int MonsterMax {
			get{ return monsterMax; }
			set{ monsterMax = value; }
		}

		public int CoinTotal {
			get{ return coinTotal; }
			set{ coinTotal = value; }
		}

		public int CrystalToll {
			get{ return crystalToll; }
			set{ crystalToll = value; }
		}

		public int CrystalFree {
			get{ return crystalFree; }
			set{ crystalFree = value; }
		}

		public int FrinedPendingNum {
			get{ return frinedPendingNum; }
			set{ frinedPendingNum = value; }
		}

		public bool FriendRegistered {
			get{ return friendRegistered; }
			set{ friendRegistered = value; }
		}

		/// <summary>The first day of the birth month; DateTime.MinValue while none is set.</summary>
		public DateTime UserBirthDate {
			get{ return string.IsNullOrEmpty(userBirthDate) ? DateTime.MinValue : DateTime.Parse(userBirthDate); }
			set{ userBirthDate = value.ToString("yyyy-MM-dd"); }
		}
	}
}
