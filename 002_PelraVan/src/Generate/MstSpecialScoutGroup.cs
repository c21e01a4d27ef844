/*
 * Holds a special scout group id with a start and end time. Each time exists twice: a private
 * string that Unity serializes and a protected DateTime that it does not. OnBeforeSerialize writes
 * each DateTime into its string, and OnAfterDeserialize parses the string back into the DateTime
 * and then clears the string, so the properties read and write only the DateTime values.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstSpecialScoutGroup : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int specialScoutGroupId;
		
		/// <summary>
		/// Only this string carries SerializeField; it holds text only between OnBeforeSerialize
		/// and OnAfterDeserialize.
		/// </summary>
		[UnityEngine.SerializeField]
		string startedAt;
		protected DateTime m_startedAt;
		
		[UnityEngine.SerializeField]
		string endedAt;
		protected DateTime m_endedAt;
		
		public MstSpecialScoutGroup()
		{
			Init();
		}

		public MstSpecialScoutGroup( MstSpecialScoutGroup src )
		{
			this.specialScoutGroupId = src.specialScoutGroupId;
			this.startedAt = src.startedAt;
			this.endedAt = src.endedAt;
			this.m_startedAt = src.m_startedAt;
			this.m_endedAt = src.m_endedAt;
		}
		
		public int SpecialScoutGroupId
		{
			get { return specialScoutGroupId; }
			set { this.specialScoutGroupId = value; }
		}

		public DateTime StartedAt
		{
			get { return m_startedAt; }
			set { m_startedAt = value; }
		}

		public DateTime EndedAt
		{
			get { return m_endedAt; }
			set { m_endedAt = value; }
		}
		
		/// <summary>
		/// DateTime.Parse follows the current culture and throws FormatException on bad text. A
		/// null or empty string leaves the old DateTime in place.
		/// </summary>
		public void OnAfterDeserialize()
		{
			if (!string.IsNullOrEmpty(startedAt)) m_startedAt = DateTime.Parse(startedAt);
			// Cleared after parsing so the DateTime stays the only live copy until the next
			// OnBeforeSerialize rewrites the text.
			startedAt = null;
			if (!string.IsNullOrEmpty(endedAt)) m_endedAt = DateTime.Parse(endedAt);
			endedAt = null;
		}
		
		public void OnBeforeSerialize()
		{
			// Writes year-month-day, a literal T, 24-hour time and a signed hours:minutes offset;
			// for DateTime values zzz writes the local time zone's offset, and the colons follow
			// the current culture's time separator.
			startedAt = m_startedAt.ToString( "yyyy-MM-ddTHH:mm:sszzz" );
			endedAt = m_endedAt.ToString( "yyyy-MM-ddTHH:mm:sszzz" );
		}
	
	}
}
