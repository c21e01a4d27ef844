/*
 * Serializable response holding two strings, inviteCode and inviteUrl, each behind a same-named
 * property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiCreateInviteCodeResponse : JSONSerialize
	{
		/// <summary>
		/// Both strings are stored exactly as set, with no format or null check in this class.
		/// </summary>
		[SerializeField]
		protected string inviteCode;
		[SerializeField]
		protected string inviteUrl;

		public MultiCreateInviteCodeResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public string InviteCode {
			get { return inviteCode; }
			set { inviteCode = value; }
		}
		public string InviteUrl {
			get { return inviteUrl; }
			set { inviteUrl = value; }
		}
		#endregion
	}
}
