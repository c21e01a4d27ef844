/*
 * Serializable pair of user id and name behind plain properties; UserFriendCollection.Remove drops
 * entries whose UserId matches.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>A friend or a pending friend request.</summary>
	[Serializable]
	public class UserFriendInfo : JSONSerialize
	{
		[SerializeField]
		protected int userId;
		[SerializeField]
		protected string name;

		public UserFriendInfo()
		{
			Init();
		}

		public int UserId {
			get{ return userId; }
			set{ userId = value; }
		}

		public string Name {
			get{ return name; }
			set{ name = value; }
		}
	}
}
