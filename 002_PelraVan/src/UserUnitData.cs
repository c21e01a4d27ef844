using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// A unit of the team: a top monster riding a bottom monster (none for a single monster).
	/// </summary>
	[Serializable]
	public class UserUnitData : JSONSerialize
	{
		[SerializeField]
		protected UserMonsterData topMonster;
		[SerializeField]
		protected UserMonsterData bottomMonster;

		public UserUnitData()
		{
			Init();
		}

		public UserUnitData(UserMonsterData top, UserMonsterData bottom)
		{
			topMonster = top;
			bottomMonster = bottom;
		}

		public UserMonsterData TopMonster {
			get{ return topMonster; }
			set{ topMonster = value; }
		}
		public UserMonsterData BottomMonster {
			get{ return bottomMonster; }
			set{ bottomMonster = value; }
		}
	}
}
