/*
 * Holds a user's present messages and present items as serializable records. UserPresentData
 * stores its two timestamps as DateTime values and passes them through the string fields date and
 * limitDate in the ISerializationCallbackReceiver hooks. UserPresentItemData needs no conversion,
 * so its hooks are empty.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class UserPresentData
		: JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField] 
		protected int	messageId;
		[SerializeField] 
		protected string	title;
		[SerializeField] 
		protected string	message;
		[SerializeField] 
		private string	date;
		/// <summary>
		/// Has no SerializeField attribute, so the serializer skips this field. Date reads and
		/// writes it, and date is its persisted text.
		/// </summary>
		protected DateTime	m_date;
		[SerializeField] 
		private string	limitDate;
		protected DateTime	m_limitDate;
		[SerializeField] 
		protected PelraVan.UserLoginBonusPresentData[]	presents;
		[SerializeField] 
		protected int	confirmed;
		[SerializeField] 
		protected int	received;

		public UserPresentData()
		{
			Init();
		}

		public int MessageId {
			get{ return messageId; }
			set{ messageId = value; }
		}
		public string Title {
			get{ return title; }
			set{ title = value; }
		}
		public string Message {
			get{ return message; }
			set{ message = value; }
		}
		public DateTime Date {
			get{ return m_date; }
			set{ m_date = value; }
		}
		public DateTime LimitDate {
			get{ return m_limitDate; }
			set{ m_limitDate = value; }
		}
		public PelraVan.UserLoginBonusPresentData[] Presents {
			get{ return presents; }
			set{ presents = value; }
		}
		public int Confirmed {
			get{ return confirmed; }
			set{ confirmed = value; }
		}
		public int Received {
			get{ return received; }
			set{ received = value; }
		}

		/// <summary>
		/// Parses each string with DateTime.Parse, which uses the current culture and throws
		/// FormatException on unreadable text. A null string leaves the DateTime unchanged. Both
		/// strings are then cleared, so the DateTime fields are the only live copy.
		/// </summary>
		public void OnAfterDeserialize()
		{
			if (date != null) {
				m_date = DateTime.Parse(date);
			}
			date = null;
			if (limitDate != null) {
				m_limitDate = DateTime.Parse(limitDate);
			}
			limitDate = null;
		}

		/// <summary>
		/// Both values are written to seconds with no time zone, so fractional seconds and DateTime
		/// Kind are lost on a round trip.
		/// </summary>
		public void OnBeforeSerialize()
		{
			date = m_date.ToString("yyyy-MM-dd HH:mm:ss");
			limitDate = m_limitDate.ToString("yyyy-MM-dd HH:mm:ss");
		}

	}

	[Serializable]
	public class UserPresentItemData
		: JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField] 
		protected int	presentType;
		[SerializeField] 
		protected int	amount;
		[SerializeField] 
		protected int	itemId;
		[SerializeField] 
		protected PelraVan.UserMonsterData[]	monster;
		[SerializeField] 
		protected SecretBook[]	secretBook;

		public UserPresentItemData()
		{
			Init();
		}

		public PresentType PresentType {
			get{ return (PresentType)presentType; }
			set{ presentType = (int)value; }
		}
		public int Amount {
			get{ return amount; }
			set{ amount = value; }
		}
		public int ItemId {
			get{ return itemId; }
			set{ itemId = value; }
		}
		public PelraVan.UserMonsterData[] Monster {
			get{ return monster; }
			set{ monster = value; }
		}
		public SecretBook[] SecretBook {
			get{ return secretBook; }
			set{ secretBook = value; }
		}

		public void OnAfterDeserialize()
		{
		}

		public void OnBeforeSerialize()
		{
		}

	}

}
