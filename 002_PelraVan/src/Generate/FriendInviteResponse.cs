using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response with the player's invitation URL.
	/// </summary>
	[Serializable]
	public class FriendInviteResponse : JSONSerialize
	{
		[SerializeField]
		protected string inviteUrl;

		public FriendInviteResponse()
		{
			Init();
		}

		public string InviteUrl {
			get{ return inviteUrl; }
			set{ inviteUrl = value; }
		}
	}
}
