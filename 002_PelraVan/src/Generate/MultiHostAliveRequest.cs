/*
 * Serializable request carrying a RequestParam and an int multiPlayId, each behind a plain
 * property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiHostAliveRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// multiPlayId is 0 until assigned; this class does not check it.
		/// </summary>
		[SerializeField]
		protected int multiPlayId;

		public MultiHostAliveRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int MultiPlayId {
			get { return multiPlayId; }
			set { multiPlayId = value; }
		}
		#endregion
	}
}
