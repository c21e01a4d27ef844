/*
 * Holds a ticket-quest schedule row: a schedule id, a ticket-quest base id, start and end times,
 * and an active flag. Unity saves each time as a private string, while the properties expose a
 * protected DateTime. Before a save, OnBeforeSerialize formats the DateTimes into the strings.
 * After a load, OnAfterDeserialize parses the strings into the DateTimes and clears them, so code
 * only ever reads the DateTimes.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class TblTicketQuestShedule : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int scheduleId;

		[SerializeField]
		protected int ticketQuestBaseId;

		/// <summary>
		/// The serialized text form of the start time. It is null except between OnBeforeSerialize
		/// and the next load.
		/// </summary>
		[SerializeField]
		private string startedAt;
		/// <summary>
		/// Skipped by Unity because it is protected without [SerializeField]; only the string above
		/// is saved.
		/// </summary>
		protected System.DateTime m_startedAt;

		[SerializeField]
		private string endedAt;
		protected System.DateTime m_endedAt;

		/// <summary>
		/// Set to 1 by the initializer before any constructor body runs. The copy constructor
		/// replaces it with src's value.
		/// </summary>
		[SerializeField]
		protected int isActive = 1;
		public TblTicketQuestShedule ()
		{
			Init ();
		}

		/// <summary>
		/// Copies the ids, both forms of each time and the active flag, without calling Init. A
		/// null src throws.
		/// </summary>
		public TblTicketQuestShedule(TblTicketQuestShedule src)
		{
			this.scheduleId = src.scheduleId;
			this.ticketQuestBaseId = src.ticketQuestBaseId;
			this.startedAt = src.startedAt;
			this.m_startedAt = src.m_startedAt;
			this.endedAt = src.endedAt;
			this.m_endedAt = src.m_endedAt;
			this.isActive = src.isActive;
		}

		//////////////////////////////////////////////////////////
		// Properties
		//////////////////////////////////////////////////////////

		public int ScheduleId {
			get { return this.scheduleId; }
			set { this.scheduleId = value; }
		}

		public int TicketQuestBaseId {
			get { return this.ticketQuestBaseId; }
			set { this.ticketQuestBaseId = value; }
		}

		public System.DateTime StartedAt {
			get { return this.m_startedAt; }
			set { this.m_startedAt = value; }
		}

		public System.DateTime EndedAt {
			get { return this.m_endedAt; }
			set { this.m_endedAt = value; }
		}

		public int IsActive {
			get { return this.isActive; }
			set { this.isActive = value; }
		}
		//////////////////////////////////////////////////////////
		// ISerializationCallbackReceiver
		//////////////////////////////////////////////////////////
		/// <summary>
		/// デシリアライズ後に呼ばれる
		/// </summary>
		public void OnAfterDeserialize()
		{
			// A malformed string throws from Parse; a null or empty one leaves the DateTime as is.
			if(!string.IsNullOrEmpty(startedAt)) {
				this.m_startedAt = System.DateTime.Parse(startedAt);
			}
			// Cleared so that the DateTime alone holds the start time until the next save writes
			// the string again.
			startedAt = null;
			if(!string.IsNullOrEmpty(endedAt)) {
				this.m_endedAt = System.DateTime.Parse(endedAt);
			}
			endedAt = null;
		}
		/// <summary>
		/// シリアライズ前に呼ばれる
		/// </summary>
		public void OnBeforeSerialize()
		{
			// Whole seconds plus a +hh:mm offset, matching what Parse reads on load. Fractional
			// seconds do not survive the round trip.
			startedAt = this.m_startedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
			endedAt = this.m_endedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
		}
	}
}
