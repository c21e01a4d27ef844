/*
 * Holds one serializable shop product row with ints, two strings, two enum-typed fields and a
 * start and end time. Unity cannot serialize DateTime, so each time travels in a private string:
 * OnBeforeSerialize formats the DateTime into it, and OnAfterDeserialize parses it back and clears
 * it. The StartedAt and EndedAt properties touch only the DateTime fields.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutShopData : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              productId;

		/// <summary>
		/// shopType and moneyType are enum-typed; Unity stores enums by their underlying integer
		/// value, so renumbering either enum changes what stored data means.
		/// </summary>
		[SerializeField] protected GuruguruScoutShopType shopType;

		[SerializeField] protected int              sortPriority;

		[SerializeField] protected int              productType;

		[SerializeField] protected int              itemId;

		[SerializeField] protected string           iconName;

		[SerializeField] protected string           description;

		[SerializeField] protected int              count;

		[SerializeField] protected GuruguruScoutMoneyType moneyType;

		[SerializeField] protected int              moneyValue;

		/// <summary>
		/// startedAt is private while m_startedAt is protected, so subclasses see only the
		/// DateTime.
		/// </summary>
		[SerializeField] private string             startedAt;
		protected DateTime m_startedAt;

		[SerializeField] private string             endedAt;
		protected DateTime m_endedAt;



		public MstGuruguruScoutShopData()
		{
			Init();
		}



		/// <summary>
		/// Copies both the text and the DateTime for each time, so the copy matches src at any
		/// point in the serialization cycle.
		/// </summary>
		public MstGuruguruScoutShopData( MstGuruguruScoutShopData src)
		{
			this.productId = src.productId;
			this.shopType = src.shopType;
			this.sortPriority = src.sortPriority;
			this.productType = src.productType;
			this.itemId = src.itemId;
			this.iconName = src.iconName;
			this.description = src.description;
			this.count = src.count;
			this.moneyType = src.moneyType;
			this.moneyValue = src.moneyValue;
			this.startedAt = src.startedAt;
			this.m_startedAt = src.m_startedAt;
			this.endedAt = src.endedAt;
			this.m_endedAt = src.m_endedAt;
		}



		public int ProductId
		{
			get
			{
				return this.productId;
			}
			set
			{
				this.productId = value;
			}
		}

		public GuruguruScoutShopType ShopType
		{
			get
			{
				return this.shopType;
			}
			set
			{
				this.shopType = value;
			}
		}

		public int SortPriority
		{
			get
			{
				return this.sortPriority;
			}
			set
			{
				this.sortPriority = value;
			}
		}

		public int ProductType
		{
			get
			{
				return this.productType;
			}
			set
			{
				this.productType = value;
			}
		}

		public int ItemId
		{
			get
			{
				return this.itemId;
			}
			set
			{
				this.itemId = value;
			}
		}

		public string IconName
		{
			get
			{
				return this.iconName;
			}
			set
			{
				this.iconName = value;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public int Count
		{
			get
			{
				return this.count;
			}
			set
			{
				this.count = value;
			}
		}

		public GuruguruScoutMoneyType MoneyType
		{
			get
			{
				return this.moneyType;
			}
			set
			{
				this.moneyType = value;
			}
		}

		public int MoneyValue
		{
			get
			{
				return this.moneyValue;
			}
			set
			{
				this.moneyValue = value;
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
		/// Parses a date only when its text is not null or empty. Otherwise the earlier DateTime
		/// stays, which is MinValue on a fresh object. Parse follows the current culture and throws
		/// on text it cannot read.
		/// </summary>
		public void OnAfterDeserialize()
		{
			if( !string.IsNullOrEmpty( this.startedAt))
			{
				this.m_startedAt = DateTime.Parse( this.startedAt);
			}
			// Clearing the text leaves the DateTime as the only holder of the time; a later
			// OnAfterDeserialize with no new text keeps the parsed value instead of reparsing
			// stale text.
			this.startedAt = null;
			if( !string.IsNullOrEmpty( this.endedAt))
			{
				this.m_endedAt = DateTime.Parse( this.endedAt);
			}
			this.endedAt = null;
		}



		public void OnBeforeSerialize()
		{
			// Writes year-month-day, a literal T, 24-hour time to the second and a ±hh:mm offset,
			// which OnAfterDeserialize reads back; fractional seconds are not written, so a round
			// trip keeps whole seconds only.
			this.startedAt = this.m_startedAt.ToString( "yyyy-MM-ddTHH:mm:sszzz");
			this.endedAt = this.m_endedAt.ToString( "yyyy-MM-ddTHH:mm:sszzz");
		}

	}
}
