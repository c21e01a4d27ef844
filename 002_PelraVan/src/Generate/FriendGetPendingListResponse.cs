using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response with the friend requests waiting for the player.
	/// </summary>
	[Serializable]
	public class FriendGetPendingListResponse : JSONSerialize
	{
		[SerializeField]
		protected UserFriendInfo[] userPendingList;

		public FriendGetPendingListResponse()
		{
			Init();
		}

		public UserFriendInfo[] UserPendingList {
			get{ return userPendingList; }
			set{ userPendingList = value; }
		}
	}
}
