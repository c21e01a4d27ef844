using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response with the whole block list.
	/// </summary>
	[Serializable]
	public class BlackListAddUserResponse : JSONSerialize
	{
		[SerializeField]
		protected long[] twitterUserIds;

		public BlackListAddUserResponse()
		{
			Init();
		}

		public long[] TwitterUserIds {
			get{ return twitterUserIds; }
			set{ twitterUserIds = value; }
		}
	}
}
