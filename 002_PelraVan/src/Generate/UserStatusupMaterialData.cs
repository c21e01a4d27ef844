#pragma warning disable CS1591

namespace PelraVan.Generate
{
	using System;



	[System.Serializable]
	public class UserStatusupMaterialData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{
		[UnityEngine.SerializeField]
		protected int userMaterialId;
		[UnityEngine.SerializeField]
		protected int itemId;
		/// <summary>
		/// The engine cannot store a DateTime: the date is kept as text in obtainDate and read
		/// into m_obtainDate, as the start date in UserQuestReservationData.
		/// </summary>
		[UnityEngine.SerializeField]
		private string obtainDate = null;
		protected System.DateTime m_obtainDate;
		/// <summary>
		/// Held as an int, not a bool, so any value can be stored.
		/// </summary>
		[UnityEngine.SerializeField]
		protected int confirmed;



		public UserStatusupMaterialData() : base()
		{
			Init();
		}


		public int UserMaterialId
		{
			get{ return userMaterialId;}
			set{ userMaterialId = value;}
		}
		public int ItemId
		{
			get{ return itemId;}
			set{ itemId = value;}
		}
		public System.DateTime ObtainDate
		{
			get{ return m_obtainDate;}
			set{ m_obtainDate = value;}
		}
		public int Confirmed
		{
			get{ return confirmed;}
			set{ confirmed = value;}
		}

		public void OnAfterDeserialize()
		{
			if (obtainDate != null) {
				m_obtainDate = System.DateTime.Parse(obtainDate);
			}
			obtainDate	= null;
		}

		public void OnBeforeSerialize()
		{
			obtainDate = m_obtainDate.ToString("yyyy-MM-ddTHH:mm:sszzz");
		}
	}
}
#pragma warning restore CS1591
