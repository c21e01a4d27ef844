/*
 * Holds one quest reservation (quest id, start date, start time, title, message and ticker) in a
 * form Unity's serializer can store. Unity cannot store a DateTime, so the date is saved as text:
 * OnBeforeSerialize writes m_startDate into startDate, and OnAfterDeserialize parses it back and
 * clears the text.
 */
#pragma warning disable CS1591
#pragma warning disable CS0618

namespace PelraVan.Generate
{
	using System;



	[System.Serializable]
	public class UserQuestReservationData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{
		[UnityEngine.SerializeField]
		protected int baseQuestId;
		[UnityEngine.SerializeField]
		private string startDate = null;
		protected System.DateTime m_startDate;
		[UnityEngine.SerializeField]
		protected long startTime;
		[UnityEngine.SerializeField]
		protected string title;
		[UnityEngine.SerializeField]
		protected string message;
		[UnityEngine.SerializeField]
		protected string ticker;



		public UserQuestReservationData() : base()
		{
			Init();
		}


		public int QuestBaseId
		{
			get{ return baseQuestId;}
			set{ baseQuestId = value;}
		}
		public System.DateTime StartDate
		{
			get{ return m_startDate;}
			set{ m_startDate = value;}
		}
		public long StartTime
		{
			get{ return startTime;}
			set{ startTime = value;}
		}
		public string Title
		{
			get{ return title;}
			set{ title = value;}
		}
		public string Message
		{
			get{ return message;}
			set{ message = value;}
		}
		public string Ticker
		{
			get{ return ticker;}
			set{ ticker = value;}
		}

		public void OnAfterDeserialize()
		{
			if (startDate != null) {
				// The zzz offset written in OnBeforeSerialize lets Parse recover the same instant,
				// returned as local time.
				m_startDate = System.DateTime.Parse(startDate);
			}
			startDate	= null;
		}

		public void OnBeforeSerialize()
		{
			startDate = m_startDate.ToString("yyyy-MM-ddTHH:mm:sszzz");
		}
	}
}
#pragma warning restore CS1591
