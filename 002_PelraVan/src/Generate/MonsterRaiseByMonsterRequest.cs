/*
 * Serializable request holding a RequestParam, a target user monster id and an int array
 * materialMonsters. Unlike MonsterRaiseByItemRequest, it has no item list.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterRaiseByMonsterRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int userMonsterId;
		/// <summary>
		/// The array reference is stored as given, with no length, null or duplicate check.
		/// </summary>
		[SerializeField]
		protected int[] materialMonsters;

		public MonsterRaiseByMonsterRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int UserMonsterId {
			get { return userMonsterId; }
			set { userMonsterId = value; }
		}
		public int[] MaterialMonsters {
			get { return materialMonsters; }
			set { materialMonsters = value; }
		}
		#endregion
	}
}
