using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>One player of the battle's team.</summary>
	[Serializable]
	public class UserBattlePlayer : JSONSerialize
	{
		[SerializeField]
		protected int index;
		[SerializeField]
		protected int userId;

		public UserBattlePlayer()
		{
			Init();
		}

		public int Index {
			get{ return index; }
			set{ index = value; }
		}
		public int UserId {
			get{ return userId; }
			set{ userId = value; }
		}

		/// <summary>Whether the player is still connected and playing.</summary>
		public bool Live { get; set; } = true;
	}
}
