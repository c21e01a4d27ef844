/*
 * A JSONSerialize data object bundling a RequestParam, a login token string and an integer user
 * id. The protected fields carry SerializeField, so Unity's serializer includes them even though
 * they are not public.
 */
using UnityEngine;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class UserGetNativeTokenRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected string loginToken;
		[SerializeField]
		protected int userId;

		public UserGetNativeTokenRequest()
		{
			Init();
		}

		public RequestParam RequestParam
		{
			get
			{
				return requestParam;
			}
			set
			{
				requestParam = value;
			}
		}

		public string LoginToken
		{
			get
			{
				return loginToken;
			}
			set
			{
				loginToken = value;
			}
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
	}
}
