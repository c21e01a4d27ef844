/*
 * Serializable request bundling a RequestParam with an invite code, a QuestType and quest id, and
 * an int array monsters. It also holds photonRoomId and photonHost strings.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiCreateInviteRoomRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// MultiCreateRoomRequest carries multiKey, latitude and longitude; this request carries
		/// inviteCode in their place.
		/// </summary>
		[SerializeField]
		protected string inviteCode;
		[SerializeField]
		protected QuestType questType;
		[SerializeField]
		protected int questId;
		/// <summary>
		/// The monsters array reference is stored as given, with no check on its length or
		/// contents.
		/// </summary>
		[SerializeField]
		protected int[] monsters;
		[SerializeField]
		protected string photonRoomId;
		[SerializeField]
		protected string photonHost;

		public MultiCreateInviteRoomRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public string InviteCode {
			get { return inviteCode; }
			set { inviteCode = value; }
		}
		public QuestType QuestType {
			get { return questType; }
			set { questType = value; }
		}
		public int QuestId {
			get { return questId; }
			set { questId = value; }
		}
		public int[] Monsters {
			get { return monsters; }
			set { monsters = value; }
		}
		public string PhotonRoomId {
			get { return photonRoomId; }
			set { photonRoomId = value; }
		}
		public string PhotonHost {
			get { return photonHost; }
			set { photonHost = value; }
		}
		#endregion
	}
}
