/*
 * Holds the friends as a UserFriendInfo array in the serialized userFriendList field; the property
 * hands out the array itself, so writes to its slots show here.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response with the player's friends.
	/// </summary>
	[Serializable]
	public class FriendGetFriendListResponse : JSONSerialize
	{
		[SerializeField]
		protected UserFriendInfo[] userFriendList;

		public FriendGetFriendListResponse()
		{
			Init();
		}

		public UserFriendInfo[] UserFriendList {
			get{ return userFriendList; }
			set{ userFriendList = value; }
		}
	}
}
