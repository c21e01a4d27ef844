/*
 * Carries only a RequestParam, serialized through [SerializeField] on the protected field; the
 * parameterless constructor calls the inherited Init and does nothing else.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request of friend/getPendingList.
	/// </summary>
	[Serializable]
	public class FriendGetPendingListRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;

		public FriendGetPendingListRequest()
		{
			Init();
		}

		public RequestParam RequestParam {
			get{ return requestParam; }
			set{ requestParam = value; }
		}
	}
}
