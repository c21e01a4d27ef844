/*
 * Wraps one UserFriendInfo in the serialized friendInfo field, read and replaced whole through
 * FriendInfo; the constructor only calls the inherited Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response with the player found.
	/// </summary>
	[Serializable]
	public class FriendFindResponse : JSONSerialize
	{
		[SerializeField]
		protected UserFriendInfo friendInfo;

		public FriendFindResponse()
		{
			Init();
		}

		public UserFriendInfo FriendInfo {
			get{ return friendInfo; }
			set{ friendInfo = value; }
		}
	}
}
