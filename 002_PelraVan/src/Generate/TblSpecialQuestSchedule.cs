/*
 * Holds a special-quest schedule row: a schedule id, a base id, and start and end times. Each time
 * lives as a serialized string for Unity and as a DateTime behind the properties.
 * OnBeforeSerialize formats the two DateTimes into the strings before saving. OnAfterDeserialize
 * parses them back and then clears the strings, so only the DateTimes carry the times at run time.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class TblSpecialQuestSchedule : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int scheduleId;

		[SerializeField]
		protected int specialQuestBaseId;

		/// <summary>
		/// The only persisted form of the start time. It is null between a load and the next save.
		/// </summary>
		[SerializeField]
		private string startedAt;
		/// <summary>
		/// Not serialized by Unity, being protected and without [SerializeField]. The StartedAt
		/// property reads and writes it.
		/// </summary>
		protected System.DateTime m_startedAt;

		[SerializeField]
		private string endedAt;
		protected System.DateTime m_endedAt;
		public TblSpecialQuestSchedule ()
		{
			Init ();
		}

		/// <summary>
		/// Copies the string and DateTime of each time along with the ids, skipping Init. A null
		/// src throws NullReferenceException.
		/// </summary>
		public TblSpecialQuestSchedule(TblSpecialQuestSchedule src)
		{
			this.scheduleId = src.scheduleId;
			this.specialQuestBaseId = src.specialQuestBaseId;
			this.startedAt = src.startedAt;
			this.m_startedAt = src.m_startedAt;
			this.endedAt = src.endedAt;
			this.m_endedAt = src.m_endedAt;
		}

		//////////////////////////////////////////////////////////
		// Properties
		//////////////////////////////////////////////////////////

		public int ScheduleId {
			get { return this.scheduleId; }
			set { this.scheduleId = value; }
		}

		public int SpecialQuestBaseId {
			get { return this.specialQuestBaseId; }
			set { this.specialQuestBaseId = value; }
		}

		public System.DateTime StartedAt {
			get { return this.m_startedAt; }
			set { this.m_startedAt = value; }
		}

		public System.DateTime EndedAt {
			get { return this.m_endedAt; }
			set { this.m_endedAt = value; }
		}
		//////////////////////////////////////////////////////////
		// ISerializationCallbackReceiver
		//////////////////////////////////////////////////////////
		/// <summary>
		/// デシリアライズ後に呼ばれる
		/// </summary>
		public void OnAfterDeserialize()
		{
			// Parse throws on a malformed string; a null or empty one keeps the current DateTime.
			if(!string.IsNullOrEmpty(startedAt)) {
				this.m_startedAt = System.DateTime.Parse(startedAt);
			}
			// Nulled after parsing, so a stale string cannot be mistaken for the current time. The
			// next save regenerates it from the DateTime.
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
			// Written with whole seconds and a +hh:mm offset, which is what Parse reads back in
			// OnAfterDeserialize. Any fraction of a second is dropped.
			startedAt = this.m_startedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
			endedAt = this.m_endedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
		}
	}
}
