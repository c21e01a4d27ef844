/*
 * Serializable request whose only content is a RequestParam. The constructor calls the base and
 * then Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiCreateInviteCodeRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;

		public MultiCreateInviteCodeRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		#endregion
	}
}
