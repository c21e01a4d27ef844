/*
 * Carries only a RequestParam, serialized through [SerializeField] on the protected field; the
 * parameterless constructor calls the inherited Init and nothing else.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request of friend/invite.
	/// </summary>
	[Serializable]
	public class FriendInviteRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;

		public FriendInviteRequest()
		{
			Init();
		}

		public RequestParam RequestParam {
			get{ return requestParam; }
			set{ requestParam = value; }
		}
	}
}
