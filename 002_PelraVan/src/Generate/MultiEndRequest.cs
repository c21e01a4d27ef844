/*
 * Serializable request carrying a RequestParam, a quest play id, UserItemData entries in dropGems,
 * a UserBattleStatus and an int array members.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiEndRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int questPlayId;
		/// <summary>
		/// Both arrays are stored by reference without copying or validation. Null, empty and
		/// duplicate entries pass through this class unchanged.
		/// </summary>
		[SerializeField]
		protected UserItemData[] dropGems;
		[SerializeField]
		protected UserBattleStatus battleStatus;
		[SerializeField]
		protected int[] members;

		public MultiEndRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int QuestPlayId {
			get { return questPlayId; }
			set { questPlayId = value; }
		}
		public UserItemData[] DropGems {
			get { return dropGems; }
			set { dropGems = value; }
		}
		public UserBattleStatus BattleStatus {
			get { return battleStatus; }
			set { battleStatus = value; }
		}
		public int[] Members {
			get { return members; }
			set { members = value; }
		}
		#endregion
	}
}
