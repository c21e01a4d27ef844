/*
 * Holds a schedule row: a schedule id, a scout-quest base id and a start and end time. Unity
 * cannot serialize DateTime, so each time is kept twice. A private string field is what Unity
 * stores, and a protected DateTime is what the properties expose. OnBeforeSerialize writes both
 * DateTimes out as strings before saving. OnAfterDeserialize parses the strings back and clears
 * them, so the DateTime fields are the values in use between saves.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class TblScoutQuestSchedule : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int scheduleId;

		[SerializeField]
		protected int scoutQuestBaseId;

		/// <summary>
		/// Holds only the serialized text form. Outside the callbacks it is null after a load, and
		/// it is refreshed just before each save.
		/// </summary>
		[SerializeField]
		private string startedAt;
		/// <summary>
		/// Not marked [SerializeField] and not public, so Unity skips it. Only the string above
		/// persists.
		/// </summary>
		protected System.DateTime m_startedAt;

		[SerializeField]
		private string endedAt;
		protected System.DateTime m_endedAt;
		public TblScoutQuestSchedule ()
		{
			Init ();
		}

		/// <summary>
		/// Copies both forms of each time, so a copy made before any load or save has the same
		/// DateTime and string state as src. A null src throws.
		/// </summary>
		public TblScoutQuestSchedule(TblScoutQuestSchedule src)
		{
			this.scheduleId = src.scheduleId;
			this.scoutQuestBaseId = src.scoutQuestBaseId;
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

		public int ScoutQuestBaseId {
			get { return this.scoutQuestBaseId; }
			set { this.scoutQuestBaseId = value; }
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
			// A missing or empty string leaves the DateTime unchanged, which is default(DateTime)
			// unless it was set earlier. A malformed string makes Parse throw.
			if(!string.IsNullOrEmpty(startedAt)) {
				this.m_startedAt = System.DateTime.Parse(startedAt);
			}
			// Cleared after parsing so that the DateTime is the single live value until
			// OnBeforeSerialize writes the string again.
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
			// The format keeps whole seconds and a +hh:mm offset, so fractional seconds are lost
			// on a save and load.
			startedAt = this.m_startedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
			endedAt = this.m_endedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
		}
	}
}
