/*
 * Carries three serialized fields, the shared RequestParam, the int targetUserId of the other
 * player and the bool accept answer, each behind a plain get/set property, with the constructor
 * calling only the inherited Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request to answer an invitation from another player.
	/// </summary>
	[Serializable]
	public class FriendInviteAcceptRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int targetUserId;
		[SerializeField]
		protected bool accept;

		public FriendInviteAcceptRequest()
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

		public bool Accept {
			get{ return accept; }
			set{ accept = value; }
		}
	}
}
