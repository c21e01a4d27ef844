/*
 * Holds one row tying a ticket-quest base id and a name to a ticket id and ten ticket-quest-id
 * slots, plus an active flag. The fields are Unity-serialized ints and strings behind properties
 * that pass values through, so the serialization callbacks are empty. A new instance calls the
 * inherited Init, while the copy constructor copies every field from another instance.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstTicketQuestBase : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int ticketQuestBaseId;

		[SerializeField]
		protected string ticketQuestName;

		/// <summary>
		/// Unlike the numeric ids, the ticket id is a string. An empty or null value is stored and
		/// returned unchanged.
		/// </summary>
		[SerializeField]
		protected string ticketId;

		/// <summary>
		/// The ten quest ids are separate slots rather than an array, each with its own serialized
		/// key and property. Resizing means editing the fields, the properties and the copy
		/// constructor together.
		/// </summary>
		[SerializeField]
		protected int ticketQuestId1;

		[SerializeField]
		protected int ticketQuestId2;

		[SerializeField]
		protected int ticketQuestId3;

		[SerializeField]
		protected int ticketQuestId4;

		[SerializeField]
		protected int ticketQuestId5;

		[SerializeField]
		protected int ticketQuestId6;

		[SerializeField]
		protected int ticketQuestId7;

		[SerializeField]
		protected int ticketQuestId8;

		[SerializeField]
		protected int ticketQuestId9;

		[SerializeField]
		protected int ticketQuestId10;

		/// <summary>
		/// Set to 1 by the initializer before the constructor body runs. The copy constructor
		/// overwrites it with src's value.
		/// </summary>
		[SerializeField]
		protected int isActive = 1;
		public MstTicketQuestBase ()
		{
			Init ();
		}

		/// <summary>
		/// Copies all fourteen fields without calling Init. The strings are shared references, and
		/// a null src throws NullReferenceException.
		/// </summary>
		public MstTicketQuestBase(MstTicketQuestBase src)
		{
			this.ticketQuestBaseId = src.ticketQuestBaseId;
			this.ticketQuestName = src.ticketQuestName;
			this.ticketId = src.ticketId;
			this.ticketQuestId1 = src.ticketQuestId1;
			this.ticketQuestId2 = src.ticketQuestId2;
			this.ticketQuestId3 = src.ticketQuestId3;
			this.ticketQuestId4 = src.ticketQuestId4;
			this.ticketQuestId5 = src.ticketQuestId5;
			this.ticketQuestId6 = src.ticketQuestId6;
			this.ticketQuestId7 = src.ticketQuestId7;
			this.ticketQuestId8 = src.ticketQuestId8;
			this.ticketQuestId9 = src.ticketQuestId9;
			this.ticketQuestId10 = src.ticketQuestId10;
			this.isActive = src.isActive;
		}

		//////////////////////////////////////////////////////////
		// Properties
		//////////////////////////////////////////////////////////

		public int TicketQuestBaseId {
			get { return this.ticketQuestBaseId; }
			set { this.ticketQuestBaseId = value; }
		}

		public string TicketQuestName {
			get { return this.ticketQuestName; }
			set { this.ticketQuestName = value; }
		}

		public string TicketId {
			get { return this.ticketId; }
			set { this.ticketId = value; }
		}

		public int TicketQuestId1 {
			get { return this.ticketQuestId1; }
			set { this.ticketQuestId1 = value; }
		}

		public int TicketQuestId2 {
			get { return this.ticketQuestId2; }
			set { this.ticketQuestId2 = value; }
		}

		public int TicketQuestId3 {
			get { return this.ticketQuestId3; }
			set { this.ticketQuestId3 = value; }
		}

		public int TicketQuestId4 {
			get { return this.ticketQuestId4; }
			set { this.ticketQuestId4 = value; }
		}

		public int TicketQuestId5 {
			get { return this.ticketQuestId5; }
			set { this.ticketQuestId5 = value; }
		}

		public int TicketQuestId6 {
			get { return this.ticketQuestId6; }
			set { this.ticketQuestId6 = value; }
		}

		public int TicketQuestId7 {
			get { return this.ticketQuestId7; }
			set { this.ticketQuestId7 = value; }
		}

		public int TicketQuestId8 {
			get { return this.ticketQuestId8; }
			set { this.ticketQuestId8 = value; }
		}

		public int TicketQuestId9 {
			get { return this.ticketQuestId9; }
			set { this.ticketQuestId9 = value; }
		}

		public int TicketQuestId10 {
			get { return this.ticketQuestId10; }
			set { this.ticketQuestId10 = value; }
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
		}
		/// <summary>
		/// シリアライズ前に呼ばれる
		/// </summary>
		public void OnBeforeSerialize()
		{
		}
	}
}
