/*
 * A JSONSerialize data object bundling a RequestParam, a login token, a native session id string
 * and a Device record. Its properties set and return the stored fields directly, with no null or
 * format checks.
 */
using UnityEngine;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class UserTransferUserDataRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected string loginToken;
		[SerializeField]
		protected string nativeSessionId;
		[SerializeField]
		protected Device deviceInfo;

		public UserTransferUserDataRequest()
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

		public string NativeSessionId
		{
			get
			{
				return nativeSessionId;
			}
			set
			{
				nativeSessionId = value;
			}
		}

		public Device DeviceInfo
		{
			get
			{
				return deviceInfo;
			}
			set
			{
				deviceInfo = value;
			}
		}
	}
}
