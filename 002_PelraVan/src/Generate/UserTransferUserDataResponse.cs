/*
 * A JSONSerialize data object pairing an integer user id with a session token string, both
 * protected Unity-serialized fields exposed by plain get/set properties.
 */
using UnityEngine;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class UserTransferUserDataResponse : JSONSerialize
	{
		[SerializeField]
		protected int userId;
		[SerializeField]
		protected string sessionToken;

		public UserTransferUserDataResponse()
		{
			Init();
		}

		public int UserId
		{
			get
			{
				return userId;
			}
			set
			{
				userId = value;
			}
		}

		public string SessionToken
		{
			get
			{
				return sessionToken;
			}
			set
			{
				sessionToken = value;
			}
		}
	}
}
