/*
 * Serializable request naming a target user monster by id. It lists materials in two arrays:
 * UserItemData objects in materialItems and plain ints in materialMonsters.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterRaiseByItemRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int userMonsterId;
		/// <summary>
		/// Either array may be null or empty. The properties keep the caller's array reference, so
		/// edits made after assignment are seen through the property.
		/// </summary>
		[SerializeField]
		protected UserItemData[] materialItems;
		[SerializeField]
		protected int[] materialMonsters;

		public MonsterRaiseByItemRequest()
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
		public UserItemData[] MaterialItems {
			get { return materialItems; }
			set { materialItems = value; }
		}
		public int[] MaterialMonsters {
			get { return materialMonsters; }
			set { materialMonsters = value; }
		}
		#endregion
	}
}
