/*
 * Pairs the shared RequestParam with an int targetUserId, both protected fields serialized through
 * [SerializeField] and read or replaced through plain get/set properties, after the constructor
 * calls the inherited Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request of friend/request: the other player.
	/// </summary>
	[Serializable]
	public class FriendRequestRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int targetUserId;

		public FriendRequestRequest()
		{
			Init();
		}

		public RequestParam RequestParam {
			get{ return requestParam; }
			set{ requestParam = value; }
		}

		public int TargetUserId {
			get{ return targetUserId; }
			set{ targetUserId = value; }
		}
	}
}
