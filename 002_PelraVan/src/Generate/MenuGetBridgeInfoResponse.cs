/*
 * Holds one serialized bool, result, read and written through Result. The constructor chains to
 * the base and then calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MenuGetBridgeInfoResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MenuGetBridgeInfoResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public bool Result {
			get { return result; }
			set { result = value; }
		}
		#endregion
	}
}
