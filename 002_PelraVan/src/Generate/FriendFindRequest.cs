/*
 * Pairs the shared RequestParam with the int playerId to look up; both fields are serialized
 * through [SerializeField], and the constructor only calls the inherited Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request to find a player by id.
	/// </summary>
	[Serializable]
	public class FriendFindRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int playerId;

		public FriendFindRequest()
		{
			Init();
		}

		public RequestParam RequestParam {
			get{ return requestParam; }
			set{ requestParam = value; }
		}

		public int PlayerId {
			get{ return playerId; }
			set{ playerId = value; }
		}
	}
}
