/*
 * Serializable request carrying a RequestParam, one int user monster id and a bool locked flag.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterLockRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int userMonsterId;
		/// <summary>
		/// locked takes the C# default of false, so a request whose flag is never set carries
		/// false.
		/// </summary>
		[SerializeField]
		protected bool locked;

		public MonsterLockRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int UserMonsterId {
			get { return userMonsterId; }
			set { userMonsterId = value; }
		}
		public bool Locked {
			get { return locked; }
			set { locked = value; }
		}
		#endregion
	}
}
