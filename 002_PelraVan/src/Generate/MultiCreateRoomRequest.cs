/*
 * Serializable request combining a RequestParam, quest type and id, a multiKey string, latitude
 * and longitude floats, and an int array monsters. It also carries photonRoomId and photonHost
 * strings.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiCreateRoomRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected QuestType questType;
		[SerializeField]
		protected int questId;
		[SerializeField]
		protected string multiKey;
		/// <summary>
		/// No range check is applied to either coordinate. As floats they keep about seven
		/// significant digits. Near 35 the gap between representable values is about 0.0000038,
		/// roughly 0.4 m if the value is degrees of latitude.
		/// </summary>
		[SerializeField]
		protected float latitude;
		[SerializeField]
		protected float longitude;
		/// <summary>
		/// The monsters array is kept by reference, unchecked.
		/// </summary>
		[SerializeField]
		protected int[] monsters;
		[SerializeField]
		protected string photonRoomId;
		[SerializeField]
		protected string photonHost;

		public MultiCreateRoomRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public QuestType QuestType {
			get { return questType; }
			set { questType = value; }
		}
		public int QuestId {
			get { return questId; }
			set { questId = value; }
		}
		public string MultiKey {
			get { return multiKey; }
			set { multiKey = value; }
		}
		public float Latitude {
			get { return latitude; }
			set { latitude = value; }
		}
		public float Longitude {
			get { return longitude; }
			set { longitude = value; }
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
