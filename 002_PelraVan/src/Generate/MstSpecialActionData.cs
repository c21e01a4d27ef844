/*
 * Holds one special action record of seven int fields in Unity-serialized storage, each exposed
 * through a plain get/set property with no casting or checks. The default constructor runs Init
 * from the JSONSerialize base; the copy constructor duplicates all seven fields instead. Both
 * serialization callbacks are empty, so stored ints pass through serialization unchanged.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstSpecialActionData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int specialActionId;
		
		[UnityEngine.SerializeField]
		protected int specialActionType;
		
		[UnityEngine.SerializeField]
		protected int specialActionVariation;
		
		[UnityEngine.SerializeField]
		protected int piece;
		
		[UnityEngine.SerializeField]
		protected int duration;
		
		[UnityEngine.SerializeField]
		protected int value1;
		
		[UnityEngine.SerializeField]
		protected int value2;
		
		public MstSpecialActionData()
		{
			Init();
		}

		/// <summary>
		/// Copies every field from src without calling Init; a null src throws
		/// NullReferenceException before any field is set.
		/// </summary>
		public MstSpecialActionData( MstSpecialActionData src )
		{
			this.specialActionId = src.specialActionId;
			this.specialActionType = src.specialActionType;
			this.specialActionVariation = src.specialActionVariation;
			this.piece = src.piece;
			this.duration = src.duration;
			this.value1 = src.value1;
			this.value2 = src.value2;
		}
		
		public int SpecialActionId
		{
			get { return specialActionId; }
			set { this.specialActionId = value; }
		}
		
		/// <summary>
		/// The type and variation are raw ints here, not enums as in the skill effect record, so
		/// callers compare numbers directly and any value is accepted.
		/// </summary>
		public int SpecialActionType
		{
			get { return specialActionType; }
			set { this.specialActionType = value; }
		}
		
		public int SpecialActionVariation
		{
			get { return specialActionVariation; }
			set { this.specialActionVariation = value; }
		}
		
		public int Piece
		{
			get { return piece; }
			set { this.piece = value; }
		}
		
		public int Duration
		{
			get { return duration; }
			set { this.duration = value; }
		}
		
		public int Value1
		{
			get { return value1; }
			set { this.value1 = value; }
		}
		
		public int Value2
		{
			get { return value2; }
			set { this.value2 = value; }
		}
		
		/// <summary>
		/// Both callbacks are empty; they exist only to satisfy the interface.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
