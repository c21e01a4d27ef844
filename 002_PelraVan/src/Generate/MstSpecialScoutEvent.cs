/*
 * Holds one special scout event record: its id, a group id, a display name and a display scout
 * level, each a Unity-serialized field with a plain property. The default constructor runs the
 * base Init, the copy constructor copies the four fields, and both callbacks are empty.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstSpecialScoutEvent : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int specialScoutEventId;
		
		[UnityEngine.SerializeField]
		protected int specialScoutGroupId;
		
		[UnityEngine.SerializeField]
		protected string displayName;
		
		[UnityEngine.SerializeField]
		protected int displayScoutLevel;
		
		public MstSpecialScoutEvent()
		{
			Init();
		}

		/// <summary>
		/// Assigns all four fields from src without calling Init; a null src throws
		/// NullReferenceException, and displayName refers to the same string as src.
		/// </summary>
		public MstSpecialScoutEvent( MstSpecialScoutEvent src )
		{
			this.specialScoutEventId = src.specialScoutEventId;
			this.specialScoutGroupId = src.specialScoutGroupId;
			this.displayName = src.displayName;
			this.displayScoutLevel = src.displayScoutLevel;
		}
		
		public int SpecialScoutEventId
		{
			get { return specialScoutEventId; }
			set { this.specialScoutEventId = value; }
		}
		
		public int SpecialScoutGroupId
		{
			get { return specialScoutGroupId; }
			set { this.specialScoutGroupId = value; }
		}
		
		public string DisplayName
		{
			get { return displayName; }
			set { this.displayName = value; }
		}
		
		public int DisplayScoutLevel
		{
			get { return displayScoutLevel; }
			set { this.displayScoutLevel = value; }
		}
		
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
