using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request to remove a Twitter user to or from the block list.
	/// </summary>
	[Serializable]
	public class BlackListRemoveUserRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected long twitterUserId;

		public BlackListRemoveUserRequest()
		{
			Init();
		}

		public RequestParam RequestParam {
			get{ return requestParam; }
			set{ requestParam = value; }
		}

		public long TwitterUserId {
			get{ return twitterUserId; }
			set{ twitterUserId = value; }
		}
	}
}
