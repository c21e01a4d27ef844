/*
 * A JSONSerialize data object carrying a user id, a session token, a native tag name and a bridge
 * hash. Each protected field is exposed through a property that reads and writes it directly, with
 * no checks.
 */
using UnityEngine;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class UserCreateUserDataResponse : JSONSerialize
	{
		[SerializeField]
		protected int userId;
		[SerializeField]
		protected string sessionToken;
		[SerializeField]
		protected string nativeTagName;
		[SerializeField]
		protected string bridgeHash;

		public UserCreateUserDataResponse()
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

		public string NativeTagName
		{
			get
			{
				return nativeTagName;
			}
			set
			{
				nativeTagName = value;
			}
		}

		public string BridgeHash
		{
			get
			{
				return bridgeHash;
			}
			set
			{
				bridgeHash = value;
			}
		}
	}
}
