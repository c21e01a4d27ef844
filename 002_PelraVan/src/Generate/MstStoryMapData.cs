/*
 * Holds four strings for a story map entry: an icon name, a sprite name, a place name and an icon
 * position name, each Unity-serialized with a plain property. The default constructor runs the
 * base Init, the copy constructor copies all four strings, and both callbacks are empty.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstStoryMapData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected string mapIconName;
		
		[UnityEngine.SerializeField]
		protected string spriteName;
		
		[UnityEngine.SerializeField]
		protected string placeName;
		
		[UnityEngine.SerializeField]
		protected string iconPositionName;
		
		public MstStoryMapData()
		{
			Init();
		}

		/// <summary>
		/// Assigns the four strings from src without calling Init, so both instances refer to the
		/// same string objects; a null src throws NullReferenceException.
		/// </summary>
		public MstStoryMapData( MstStoryMapData src )
		{
			this.mapIconName = src.mapIconName;
			this.spriteName = src.spriteName;
			this.placeName = src.placeName;
			this.iconPositionName = src.iconPositionName;
		}
		
		public string MapIconName
		{
			get { return mapIconName; }
			set { this.mapIconName = value; }
		}
		
		public string SpriteName
		{
			get { return spriteName; }
			set { this.spriteName = value; }
		}
		
		public string PlaceName
		{
			get { return placeName; }
			set { this.placeName = value; }
		}
		
		public string IconPositionName
		{
			get { return iconPositionName; }
			set { this.iconPositionName = value; }
		}
		
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
