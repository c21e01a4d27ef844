/*
 * Holds one record that groups up to ten special quest ids under a base id and name, plus a
 * display monster id and an active flag. Every field is Unity-serialized and exposed by a get/set
 * property with no casts or checks. The default constructor runs the base Init, the copy
 * constructor duplicates all fields, and both serialization callbacks do nothing.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstSpecialQuestBase : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int specialQuestBaseId;
		
		[UnityEngine.SerializeField]
		protected string specialQuestName;
		
		/// <summary>
		/// Ten separate int slots rather than an array, so the count of quests is fixed by the
		/// field list; adding an eleventh means a new field, property and copy-constructor line.
		/// Nothing here marks an empty slot, and a new instance holds 0 in each.
		/// </summary>
		[UnityEngine.SerializeField]
		protected int specialQuestId1;
		
		[UnityEngine.SerializeField]
		protected int specialQuestId2;
		
		[UnityEngine.SerializeField]
		protected int specialQuestId3;
		
		[UnityEngine.SerializeField]
		protected int specialQuestId4;
		
		[UnityEngine.SerializeField]
		protected int specialQuestId5;
		
		[UnityEngine.SerializeField]
		protected int specialQuestId6;
		
		[UnityEngine.SerializeField]
		protected int specialQuestId7;
		
		[UnityEngine.SerializeField]
		protected int specialQuestId8;
		
		[UnityEngine.SerializeField]
		protected int specialQuestId9;
		
		[UnityEngine.SerializeField]
		protected int specialQuestId10;
		
		[UnityEngine.SerializeField]
		protected int displayMonsterId;
		
		/// <summary>
		/// Starts at 1 on a new instance through the field initializer; stored as an int flag, not
		/// a bool.
		/// </summary>
		[UnityEngine.SerializeField]
		protected int isActive = 1;
		
		public MstSpecialQuestBase()
		{
			Init();
		}

		/// <summary>
		/// Copies all fourteen fields from src without calling Init; a null src throws
		/// NullReferenceException.
		/// </summary>
		public MstSpecialQuestBase( MstSpecialQuestBase src )
		{
			this.specialQuestBaseId = src.specialQuestBaseId;
			this.specialQuestName = src.specialQuestName;
			this.specialQuestId1 = src.specialQuestId1;
			this.specialQuestId2 = src.specialQuestId2;
			this.specialQuestId3 = src.specialQuestId3;
			this.specialQuestId4 = src.specialQuestId4;
			this.specialQuestId5 = src.specialQuestId5;
			this.specialQuestId6 = src.specialQuestId6;
			this.specialQuestId7 = src.specialQuestId7;
			this.specialQuestId8 = src.specialQuestId8;
			this.specialQuestId9 = src.specialQuestId9;
			this.specialQuestId10 = src.specialQuestId10;
			this.displayMonsterId = src.displayMonsterId;
			this.isActive = src.isActive;
		}
		
		public int SpecialQuestBaseId
		{
			get { return specialQuestBaseId; }
			set { this.specialQuestBaseId = value; }
		}
		
		public string SpecialQuestName
		{
			get { return specialQuestName; }
			set { this.specialQuestName = value; }
		}
		
		public int SpecialQuestId1
		{
			get { return specialQuestId1; }
			set { this.specialQuestId1 = value; }
		}
		
		public int SpecialQuestId2
		{
			get { return specialQuestId2; }
			set { this.specialQuestId2 = value; }
		}
		
		public int SpecialQuestId3
		{
			get { return specialQuestId3; }
			set { this.specialQuestId3 = value; }
		}
		
		public int SpecialQuestId4
		{
			get { return specialQuestId4; }
			set { this.specialQuestId4 = value; }
		}
		
		public int SpecialQuestId5
		{
			get { return specialQuestId5; }
			set { this.specialQuestId5 = value; }
		}
		
		public int SpecialQuestId6
		{
			get { return specialQuestId6; }
			set { this.specialQuestId6 = value; }
		}
		
		public int SpecialQuestId7
		{
			get { return specialQuestId7; }
			set { this.specialQuestId7 = value; }
		}
		
		public int SpecialQuestId8
		{
			get { return specialQuestId8; }
			set { this.specialQuestId8 = value; }
		}
		
		public int SpecialQuestId9
		{
			get { return specialQuestId9; }
			set { this.specialQuestId9 = value; }
		}
		
		public int SpecialQuestId10
		{
			get { return specialQuestId10; }
			set { this.specialQuestId10 = value; }
		}
		
		public int DisplayMonsterId
		{
			get { return displayMonsterId; }
			set { this.displayMonsterId = value; }
		}
		
		public int IsActive
		{
			get { return isActive; }
			set { this.isActive = value; }
		}
		
		/// <summary>
		/// Both callbacks are empty, leaving serialization to the stored fields alone.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
