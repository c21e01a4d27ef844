/*
 * Serializable request made up of a RequestParam, latitude and longitude floats, a multiKey
 * string, an int quest id and an invite code string.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiGetRoomListRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// The class does not require any particular mix of location, multiKey, questId or
		/// inviteCode. Numeric fields that are never set stay at 0, and the strings stay as last
		/// assigned.
		/// </summary>
		[SerializeField]
		protected float latitude;
		[SerializeField]
		protected float longitude;
		[SerializeField]
		protected string multiKey;
		[SerializeField]
		protected int questId;
		[SerializeField]
		protected string inviteCode;

		public MultiGetRoomListRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public float Latitude {
			get { return latitude; }
			set { latitude = value; }
		}
		public float Longitude {
			get { return longitude; }
			set { longitude = value; }
		}
		public string MultiKey {
			get { return multiKey; }
			set { multiKey = value; }
		}
		public int QuestId {
			get { return questId; }
			set { questId = value; }
		}
		public string InviteCode {
			get { return inviteCode; }
			set { inviteCode = value; }
		}
		#endregion
	}
}
