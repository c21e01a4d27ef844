/*
 * Response model carrying one UserMonsterData through a property of the same name. Init runs after
 * the base constructor.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterRaiseByMonsterResponse : JSONSerialize
	{
		[SerializeField]
		protected UserMonsterData userMonsterData;

		public MonsterRaiseByMonsterResponse()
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
