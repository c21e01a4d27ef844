/*
 * Holds one serializable set of scout settings: intervals, distances, times, counts, thresholds,
 * location accuracy values, a fixed location and flags. Most fields carry initializers, which C#
 * runs before the constructor body, so Init in the parameterless constructor already sees those
 * defaults. The copy constructor overwrites every field from src, and the empty callbacks leave
 * Unity to serialize the bools, ints and doubles directly.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutSetting : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		/// <summary>
		/// Unlike the other fields, this one is private, so a subclass reaches it only through
		/// MiniGameTimeUnlimited; [SerializeField] still makes Unity serialize it.
		/// </summary>
		[SerializeField] private bool             miniGameTimeUnlimited;

		/// <summary>
		/// isLocationChange and the two coordinates have no initializers, so a new instance starts
		/// with false and 0.0 for each.
		/// </summary>
		[SerializeField] protected bool             isLocationChange;

		/// <summary>
		/// Latitude and longitude are held as separate doubles, and the class checks neither
		/// against any range.
		/// </summary>
		[SerializeField] protected double           locationChangeLatitude;

		[SerializeField] protected double           locationChangeLongitude;

		/// <summary>
		/// These initializers only set the values a fresh instance starts with; serialized data
		/// that holds a value for the field replaces it.
		/// </summary>
		[SerializeField] protected int              sharedMonsterListInterval = 60;

		[SerializeField] protected int              cartridgeListInterval = 120;

		[SerializeField] protected int              mapInterval = 60;

		[SerializeField] protected int              sealRegetDistance = 4000;

		[SerializeField] protected int              sealRegetTime = 1800;

		[SerializeField] protected int              monsterCreateDistance = 600;

		[SerializeField] protected int              cartridgeListWaitTime = 60;

		/// <summary>
		/// maxCartridgeCount is a plain int with no lower bound; zero or a negative value is stored
		/// as given.
		/// </summary>
		[SerializeField] protected int              maxCartridgeCount = 10;

		[SerializeField] protected int              validDistance = 200;

		/// <summary>
		/// The two rarity thresholds are separate values; the defaults put rarity 5 at 300, above
		/// rarity 4 at 90, but nothing here keeps that order if data changes either one.
		/// </summary>
		[SerializeField] protected int              heartNumCheckForRarity4 = 90;

		[SerializeField] protected int              heartNumCheckForRarity5 = 300;

		[SerializeField] protected int              miniGameSaveInterval = 3;

		/// <summary>
		/// Both location values start at 10 and are plain ints; the class does not check that they
		/// are positive.
		/// </summary>
		[SerializeField] protected int              locationDesiredAccuracyInMeters = 10;

		[SerializeField] protected int              locationUpdateDistanceInMeters = 10;

		// 必要なスカウト結晶の数
		[SerializeField] protected int              requireForceSearchCrystal = 1;

		// スカウトミニゲームが利用可能な時間(秒)
		[SerializeField] protected int              miniGameEnabledSeconds = 1800;

		/// <summary>
		/// The default of 2000 is independent of validDistance at 200 and monsterCreateDistance at
		/// 600; each is read on its own, and none is derived from another here.
		/// </summary>
		[SerializeField] protected int              resetLocationChangeDistance = 2000;



		public MstGuruguruScoutSetting()
		{
			Init();
		}



		/// <summary>
		/// Copies all twenty-one fields, in an order that differs from declaration order; a field
		/// left out here would keep its initializer value in the copy instead of the value from
		/// src.
		/// </summary>
		public MstGuruguruScoutSetting( MstGuruguruScoutSetting src)
		{
			this.sharedMonsterListInterval = src.sharedMonsterListInterval;
			this.cartridgeListInterval = src.cartridgeListInterval;
			this.mapInterval = src.mapInterval;
			this.sealRegetDistance = src.sealRegetDistance;
			this.sealRegetTime = src.sealRegetTime;
			this.monsterCreateDistance = src.monsterCreateDistance;
			this.miniGameTimeUnlimited = src.miniGameTimeUnlimited;
			this.cartridgeListWaitTime = src.cartridgeListWaitTime;
			this.maxCartridgeCount = src.maxCartridgeCount;
			this.validDistance = src.validDistance;
			this.heartNumCheckForRarity4 = src.heartNumCheckForRarity4;
			this.heartNumCheckForRarity5 = src.heartNumCheckForRarity5;
			this.miniGameSaveInterval = src.miniGameSaveInterval;
			this.locationDesiredAccuracyInMeters = src.locationDesiredAccuracyInMeters;
			this.locationUpdateDistanceInMeters = src.locationUpdateDistanceInMeters;
			this.requireForceSearchCrystal = src.requireForceSearchCrystal;
			this.miniGameEnabledSeconds = src.miniGameEnabledSeconds;
			this.isLocationChange = src.isLocationChange;
			this.locationChangeLatitude = src.locationChangeLatitude;
			this.locationChangeLongitude = src.locationChangeLongitude;
			this.resetLocationChangeDistance = src.resetLocationChangeDistance;
		}



		public int SharedMonsterListInterval
		{
			get
			{
				return this.sharedMonsterListInterval;
			}
			set
			{
				this.sharedMonsterListInterval = value;
			}
		}

		public int CartridgeListInterval
		{
			get
			{
				return this.cartridgeListInterval;
			}
			set
			{
				this.cartridgeListInterval = value;
			}
		}

		public int MapInterval
		{
			get
			{
				return this.mapInterval;
			}
			set
			{
				this.mapInterval = value;
			}
		}

		public int SealRegetDistance
		{
			get
			{
				return this.sealRegetDistance;
			}
			set
			{
				this.sealRegetDistance = value;
			}
		}

		public int SealRegetTime
		{
			get
			{
				return this.sealRegetTime;
			}
			set
			{
				this.sealRegetTime = value;
			}
		}

		public int MonsterCreateDistance
		{
			get
			{
				return this.monsterCreateDistance;
			}
			set
			{
				this.monsterCreateDistance = value;
			}
		}

		public bool MiniGameTimeUnlimited
		{
			get
			{
				return this.miniGameTimeUnlimited;
			}
			set
			{
				this.miniGameTimeUnlimited = value;
			}
		}

		public int CartridgeListWaitTime
		{
			get
			{
				return this.cartridgeListWaitTime;
			}
			set
			{
				this.cartridgeListWaitTime = value;
			}
		}

		public int MaxCartridgeCount
		{
			get
			{
				return this.maxCartridgeCount;
			}
			set
			{
				this.maxCartridgeCount = value;
			}
		}

		public int ValidDistance
		{
			get
			{
				return this.validDistance;
			}
			set
			{
				this.validDistance = value;
			}
		}

		public int HeartNumCheckForRarity4
		{
			get
			{
				return this.heartNumCheckForRarity4;
			}
			set
			{
				this.heartNumCheckForRarity4 = value;
			}
		}

		public int HeartNumCheckForRarity5
		{
			get
			{
				return this.heartNumCheckForRarity5;
			}
			set
			{
				this.heartNumCheckForRarity5 = value;
			}
		}

		public int MiniGameSaveInterval
		{
			get
			{
				return this.miniGameSaveInterval;
			}
			set
			{
				this.miniGameSaveInterval = value;
			}
		}

		public int LocationDesiredAccuracyInMeters
		{
			get
			{
				return this.locationDesiredAccuracyInMeters;
			}
			set
			{
				this.locationDesiredAccuracyInMeters = value;
			}
		}

		public int LocationUpdateDistanceInMeters
		{
			get
			{
				return this.locationUpdateDistanceInMeters;
			}
			set
			{
				this.locationUpdateDistanceInMeters = value;
			}
		}

		public int RequireForceSearchCrystal
		{
			get
			{
				return this.requireForceSearchCrystal;
			}
			set
			{
				this.requireForceSearchCrystal = value;
			}
		}

		public int MiniGameEnabledSeconds
		{
			get
			{
				return this.miniGameEnabledSeconds;
			}
			set
			{
				this.miniGameEnabledSeconds = value;
			}
		}

		public bool IsLocationChange
		{
			get
			{
				return this.isLocationChange;
			}
			set
			{
				this.isLocationChange = value;
			}
		}

		/// <summary>
		/// Setting latitude alone does not touch longitude or isLocationChange, so callers that
		/// move the fixed location set each property themselves.
		/// </summary>
		public double LocationChangeLatitude
		{
			get
			{
				return this.locationChangeLatitude;
			}
			set
			{
				this.locationChangeLatitude = value;
			}
		}

		public double LocationChangeLongitude
		{
			get
			{
				return this.locationChangeLongitude;
			}
			set
			{
				this.locationChangeLongitude = value;
			}
		}

		public int ResetLocationChangeDistance
		{
			get
			{
				return this.resetLocationChangeDistance;
			}
			set
			{
				this.resetLocationChangeDistance = value;
			}
		}



		/// <summary>
		/// Empty because bools, ints and doubles are serialized directly, so no field needs
		/// converting.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}



		public void OnBeforeSerialize()
		{
		}

	}
}
