/*
 * Serializable request that holds only a RequestParam. The constructor runs the base constructor
 * and then Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiGetServerInfoRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;

		public MultiGetServerInfoRequest()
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
