using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request to add a Twitter user to or from the block list.
	/// </summary>
	[Serializable]
	public class BlackListAddUserRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected long twitterUserId;

		public BlackListAddUserRequest()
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
