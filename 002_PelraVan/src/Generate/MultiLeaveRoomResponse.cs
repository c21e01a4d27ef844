/*
 * Wraps a single serialized bool, result, through Result. Init runs after the base constructor.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiLeaveRoomResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MultiLeaveRoomResponse()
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
