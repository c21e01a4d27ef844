using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>A quest the player can play, as the quest list sends it; the dates go over the wire as text.</summary>
	[Serializable]
	public class UserQuestBaseData : JSONSerialize
	{
		[SerializeField]
		protected int questBaseId;
		[SerializeField]
		protected int ticketId;
		[SerializeField]
		protected bool isNew;
		[SerializeField]
		protected string startDate = "0001-01-01 00:00:00";
		[SerializeField]
		protected string endDate = "0001-01-01 00:00:00";

		public UserQuestBaseData()
		{
			Init();
		}

		public int QuestBaseId {
			get{ return questBaseId; }
			set{ questBaseId = value; }
		}

		public int TicketId {
			get{ return ticketId; }
			set{ ticketId = value; }
		}

		public bool IsNew {
			get{ return isNew; }
			set{ isNew = value; }
		}

		public DateTime StartDate {
			get{ return DateTime.Parse(startDate); }
			set{ startDate = value.ToString("yyyy-MM-dd HH:mm:ss"); }
		}

		public DateTime EndDate {
			get{ return DateTime.Parse(endDate); }
			set{ endDate = value.ToString("yyyy-MM-dd HH:mm:ss"); }
		}
	}
}
