using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response to accepting every pending request: the result code and the new friends' ids.
	/// </summary>
	[Serializable]
	public class FriendAcceptAllResponse : JSONSerialize
	{
		[SerializeField]
		protected int resultCode;
		[SerializeField]
		protected int[] friends;

		public FriendAcceptAllResponse()
		{
			Init();
		}

		public int ResultCode {
			get{ return resultCode; }
			set{ resultCode = value; }
		}

		public int[] Friends {
			get{ return friends; }
			set{ friends = value; }
		}
	}
}
