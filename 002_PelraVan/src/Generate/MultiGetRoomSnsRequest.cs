/*
 * Serializable request pairing a RequestParam with an inviteCode string, each through a
 * pass-through property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiGetRoomSnsRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// The code is stored as given, with no trimming, format or null check.
		/// </summary>
		[SerializeField]
		protected string inviteCode;

		public MultiGetRoomSnsRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public string InviteCode {
			get { return inviteCode; }
			set { inviteCode = value; }
		}
		#endregion
	}
}
