/*
 * Serializable response carrying one int, multiPlayId, through the MultiPlayId property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiCreateInviteRoomResponse : JSONSerialize
	{
		[SerializeField]
		protected int multiPlayId;

		public MultiCreateInviteRoomResponse()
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
