/*
 * Serializable request that carries only a RequestParam. The constructor runs the base constructor
 * and then calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MenuGetBridgeInfoRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;

		public MenuGetBridgeInfoRequest()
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
