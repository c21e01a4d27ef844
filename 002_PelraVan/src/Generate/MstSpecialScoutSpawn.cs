/*
 * Holds one special scout spawn record: its id, an event id and a game group id, a latitude and
 * longitude as doubles, three ints for radius, amount and duration, and start and end times. Every
 * field is Unity-serialized with a plain property and no checks. Unlike the scout group record,
 * the times stay raw strings here, since both callbacks are empty and nothing parses them. The
 * default constructor runs the base Init and the copy constructor copies all ten fields.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstSpecialScoutSpawn : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int specialScoutSpawnId;
		
		[UnityEngine.SerializeField]
		protected int specialScoutEventId;
		
		[UnityEngine.SerializeField]
		protected int specialScoutGameGroupId;
		
		/// <summary>
		/// Doubles, so coordinates keep full precision; no range is enforced on either value.
		/// </summary>
		[UnityEngine.SerializeField]
		protected double latitude;
		
		[UnityEngine.SerializeField]
		protected double longitude;
		
		[UnityEngine.SerializeField]
		protected int radius;
		
		[UnityEngine.SerializeField]
		protected int amount;
		
		[UnityEngine.SerializeField]
		protected int duration;
		
		/// <summary>
		/// Kept as text with no parsing or format check, so code reading StartTime and EndTime must
		/// parse them itself.
		/// </summary>
		[UnityEngine.SerializeField]
		protected string startTime;
		
		[UnityEngine.SerializeField]
		protected string endTime;
		
		public MstSpecialScoutSpawn()
		{
			Init();
		}

		/// <summary>
		/// Copies all ten fields without calling Init; a null src throws NullReferenceException.
		/// </summary>
		public MstSpecialScoutSpawn( MstSpecialScoutSpawn src )
		{
			this.specialScoutSpawnId = src.specialScoutSpawnId;
			this.specialScoutEventId = src.specialScoutEventId;
			this.specialScoutGameGroupId = src.specialScoutGameGroupId;
			this.latitude = src.latitude;
			this.longitude = src.longitude;
			this.radius = src.radius;
			this.amount = src.amount;
			this.duration = src.duration;
			this.startTime = src.startTime;
			this.endTime = src.endTime;
		}
		
		public int SpecialScoutSpawnId
		{
			get { return specialScoutSpawnId; }
			set { this.specialScoutSpawnId = value; }
		}
		
		public int SpecialScoutEventId
		{
			get { return specialScoutEventId; }
			set { this.specialScoutEventId = value; }
		}
		
		public int SpecialScoutGameGroupId
		{
			get { return specialScoutGameGroupId; }
			set { this.specialScoutGameGroupId = value; }
		}
		
		public double Latitude
		{
			get { return latitude; }
			set { this.latitude = value; }
		}
		
		public double Longitude
		{
			get { return longitude; }
			set { this.longitude = value; }
		}
		
		public int Radius
		{
			get { return radius; }
			set { this.radius = value; }
		}
		
		public int Amount
		{
			get { return amount; }
			set { this.amount = value; }
		}
		
		public int Duration
		{
			get { return duration; }
			set { this.duration = value; }
		}
		
		public string StartTime
		{
			get { return startTime; }
			set { this.startTime = value; }
		}
		
		public string EndTime
		{
			get { return endTime; }
			set { this.endTime = value; }
		}
		
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
