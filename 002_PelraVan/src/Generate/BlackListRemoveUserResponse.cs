using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response with the whole block list.
	/// </summary>
	[Serializable]
	public class BlackListRemoveUserResponse : JSONSerialize
	{
		[SerializeField]
		protected long[] twitterUserIds;

		public BlackListRemoveUserResponse()
		{
			Init();
		}

		public long[] TwitterUserIds {
			get{ return twitterUserIds; }
			set{ twitterUserIds = value; }
		}
	}
}
