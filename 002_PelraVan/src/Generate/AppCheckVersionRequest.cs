using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request of app/checkVersion: the app and resource versions and the OS.
	/// </summary>
	[Serializable]
	public class AppCheckVersionRequest : JSONSerialize
	{
		[SerializeField]
		protected string appVer;
		[SerializeField]
		protected string resVer;
		[SerializeField]
		protected int osType;

		public AppCheckVersionRequest()
		{
			Init();
		}

		public string AppVer {
			get{ return appVer; }
			set{ appVer = value; }
		}

		public string ResVer {
			get{ return resVer; }
			set{ resVer = value; }
		}

		public int OsType {
			get{ return osType; }
			set{ osType = value; }
		}
	}
}
