using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response of app/checkVersion: whether the app and resources must be updated, the URLs to use from now on and whether the service has ended.
	/// </summary>
	[Serializable]
	public class AppCheckVersionResponse : JSONSerialize
	{
		[SerializeField]
		protected int appVerStatus;
		[SerializeField]
		protected int resVerStatus;
		[SerializeField]
		protected string apiUrl;
		[SerializeField]
		protected string resUrl;
		[SerializeField]
		protected string bridgeUrl;
		[SerializeField]
		protected bool serviceEnded;

		public AppCheckVersionResponse()
		{
			Init();
		}

		public int AppVerStatus {
			get{ return appVerStatus; }
			set{ appVerStatus = value; }
		}

		public int ResVerStatus {
			get{ return resVerStatus; }
			set{ resVerStatus = value; }
		}

		public string ApiUrl {
			get{ return apiUrl; }
			set{ apiUrl = value; }
		}

		public string ResUrl {
			get{ return resUrl; }
			set{ resUrl = value; }
		}

		public string BridgeUrl {
			get{ return bridgeUrl; }
			set{ bridgeUrl = value; }
		}

		public bool ServiceEnded {
			get{ return serviceEnded; }
			set{ serviceEnded = value; }
		}
	}
}
