/*
 * A JSONSerialize data object holding two strings, a native token and a session token, each behind
 * a property whose getter and setter touch only its own field.
 */
using UnityEngine;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class UserGetNativeTokenResponse : JSONSerialize
	{
		[SerializeField]
		protected string nativeToken;
		[SerializeField]
		protected string sessionToken;

		public UserGetNativeTokenResponse()
		{
			Init();
		}

		public string NativeToken
		{
			get
			{
				return nativeToken;
			}
			set
			{
				nativeToken = value;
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
