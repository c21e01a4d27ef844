namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	/// <summary>
	/// Heart effect on a monster for a time window. Dates travel as text and are held as DateTime.
	/// </summary>
	[Serializable]
	public class MstGuruguruScoutHeartEffect : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              heartEffectId;

		[SerializeField] protected int              monsterId;

		[SerializeField] protected int              effectValue;

		/// <summary>
		/// Only the text form is serialized. It serves as a carrier and is emptied after reading.
		/// </summary>
		[SerializeField] private string             startedAt;
		/// <summary>
		/// Holds the parsed value that the StartedAt property exposes.
		/// </summary>
		protected DateTime m_startedAt;

		[SerializeField] private string             endedAt;
		protected DateTime m_endedAt;



		public MstGuruguruScoutHeartEffect()
		{
			Init();
		}



		/// <summary>
		/// Copies both the text and the parsed DateTime, so a copy taken between serialization
		/// steps stays consistent.
		/// </summary>
		public MstGuruguruScoutHeartEffect( MstGuruguruScoutHeartEffect src)
		{
			this.heartEffectId = src.heartEffectId;
			this.monsterId = src.monsterId;
			this.effectValue = src.effectValue;
			this.startedAt = src.startedAt;
			this.m_startedAt = src.m_startedAt;
			this.endedAt = src.endedAt;
			this.m_endedAt = src.m_endedAt;
		}



		public int HeartEffectId
		{
			get
			{
				return this.heartEffectId;
			}
			set
			{
				this.heartEffectId = value;
			}
		}

		public int MonsterId
		{
			get
			{
				return this.monsterId;
			}
			set
			{
				this.monsterId = value;
			}
		}

		public int EffectValue
		{
			get
			{
				return this.effectValue;
			}
			set
			{
				this.effectValue = value;
			}
		}

		public DateTime StartedAt
		{
			get
			{
				return this.m_startedAt;
			}
			set
			{
				this.m_startedAt = value;
			}
		}

		public DateTime EndedAt
		{
			get
			{
				return this.m_endedAt;
			}
			set
			{
				this.m_endedAt = value;
			}
		}



		/// <summary>
		/// Parses each date only when its text is present. When the text is null or empty, the
		/// DateTime keeps its previous value, which for a new object is DateTime.MinValue.
		/// DateTime.Parse uses the current culture and throws FormatException on unreadable text.
		/// </summary>
		public void OnAfterDeserialize()
		{
			if( !string.IsNullOrEmpty(this.startedAt))
			{
				this.m_startedAt = DateTime.Parse( this.startedAt);
			}
			// The text is cleared once read. OnBeforeSerialize always rebuilds it from the
			// DateTime.
			this.startedAt = null;
			if( !string.IsNullOrEmpty(this.endedAt))
			{
				this.m_endedAt = DateTime.Parse( this.endedAt);
			}
			this.endedAt = null;
		}



		public void OnBeforeSerialize()
		{
			// Writes an ISO-like form with the UTC offset, for example 2000-01-02T03:04:05+09:00,
			// so Parse can read it back.
			this.startedAt = this.m_startedAt.ToString( "yyyy-MM-ddTHH:mm:sszzz");
			this.endedAt = this.m_endedAt.ToString( "yyyy-MM-ddTHH:mm:sszzz");
		}

	}
}
