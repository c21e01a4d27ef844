/*
 * Response model holding an array of UserMultiRoomData, roomList. The property stores and returns
 * the same reference.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiGetRoomListResponse : JSONSerialize
	{
		[SerializeField]
		protected UserMultiRoomData[] roomList;

		public MultiGetRoomListResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public UserMultiRoomData[] RoomList {
			get { return roomList; }
			set { roomList = value; }
		}
		#endregion
	}
}
