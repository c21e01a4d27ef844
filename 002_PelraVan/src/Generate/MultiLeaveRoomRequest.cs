/*
 * Serializable request holding a RequestParam, an int multiPlayId and an int userId, each with a
 * pass-through property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiLeaveRoomRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int multiPlayId;
		/// <summary>
		/// userId is a separate field from the RequestParam, and nothing here checks that the two
		/// agree.
		/// </summary>
		[SerializeField]
		protected int userId;

		public MultiLeaveRoomRequest()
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
		public int UserId {
			get { return userId; }
			set { userId = value; }
		}
		#endregion
	}
}
