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
		[SerializeField]
		protected int gem_1, gem_2, gem_3, gem_4, gem_5, gemPlatinum;
		[SerializeField]
		protected ScoutLevel scoutLevel = new ScoutLevel();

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

		public int Gem_1 { get{ return gem_1; } set{ gem_1 = value; } }
		public int Gem_2 { get{ return gem_2; } set{ gem_2 = value; } }
		public int Gem_3 { get{ return gem_3; } set{ gem_3 = value; } }
		public int Gem_4 { get{ return gem_4; } set{ gem_4 = value; } }
		public int Gem_5 { get{ return gem_5; } set{ gem_5 = value; } }
		public int GemPlatinum { get{ return gemPlatinum; } set{ gemPlatinum = value; } }
		public ScoutLevel ScoutLevel { get{ return scoutLevel; } set{ scoutLevel = value; } }
	}
}
