/*
 * Serializable response wrapping a single UserMonsterData, exposed through the UserMonsterData
 * property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterRaiseByItemResponse : JSONSerialize
	{
		[SerializeField]
		protected UserMonsterData userMonsterData;

		public MonsterRaiseByItemResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public UserMonsterData UserMonsterData {
			get { return userMonsterData; }
			set { userMonsterData = value; }
		}
		#endregion
	}
}
