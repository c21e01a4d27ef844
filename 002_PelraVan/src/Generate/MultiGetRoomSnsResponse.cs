/*
 * Serializable response wrapping a single UserMultiRoomData, exposed through the Room property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiGetRoomSnsResponse : JSONSerialize
	{
		[SerializeField]
		protected UserMultiRoomData room;

		public MultiGetRoomSnsResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public UserMultiRoomData Room {
			get { return room; }
			set { room = value; }
		}
		#endregion
	}
}
