/*
 * Serializable response carrying a UserMonsterData and an int totalGold, each with a plain
 * property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterEvolutionResponse : JSONSerialize
	{
		[SerializeField]
		protected UserMonsterData userMonsterData;
		/// <summary>
		/// totalGold is stored exactly as set, with no clamping or sign check.
		/// </summary>
		[SerializeField]
		protected int totalGold;

		public MonsterEvolutionResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public UserMonsterData UserMonsterData {
			get { return userMonsterData; }
			set { userMonsterData = value; }
		}
		public int TotalGold {
			get { return totalGold; }
			set { totalGold = value; }
		}
		#endregion
	}
}
