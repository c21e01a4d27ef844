/*
 * Response model with a single serialized int, multiPlayId, exposed through MultiPlayId.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiCreateRoomResponse : JSONSerialize
	{
		[SerializeField]
		protected int multiPlayId;

		public MultiCreateRoomResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public int MultiPlayId {
			get { return multiPlayId; }
			set { multiPlayId = value; }
		}
		#endregion
	}
}
