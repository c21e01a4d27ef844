/*
 * Carries only a RequestParam, serialized through [SerializeField] on the protected field; the
 * parameterless constructor calls the inherited Init and does nothing else.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request of friend/getFriendList.
	/// </summary>
	[Serializable]
	public class FriendGetFriendListRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;

		public FriendGetFriendListRequest()
		{
			Init();
		}

		public RequestParam RequestParam {
			get{ return requestParam; }
			set{ requestParam = value; }
		}
	}
}
