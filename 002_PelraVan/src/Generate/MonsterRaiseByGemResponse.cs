/*
 * Serializable response holding a UserMonsterData and an int raiseResult, each with a pass-through
 * property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterRaiseByGemResponse : JSONSerialize
	{
		[SerializeField]
		protected UserMonsterData userMonsterData;
		/// <summary>
		/// raiseResult is a bare int; this class gives its values no named meaning or range.
		/// </summary>
		[SerializeField]
		protected int raiseResult;

		public MonsterRaiseByGemResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public UserMonsterData UserMonsterData {
			get { return userMonsterData; }
			set { userMonsterData = value; }
		}
		public int RaiseResult {
			get { return raiseResult; }
			set { raiseResult = value; }
		}
		#endregion
	}
}
