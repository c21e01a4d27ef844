/*
 * Holds one serializable row of scout game settings: gauge limits, a monster distance, a target
 * point, timing values and several ids. Some of these ids share field names with keys in other
 * records of this document, such as favoriteGroupId in the favorite record, but this class
 * resolves none of them and only stores the numbers. Every field is an int or a double that Unity
 * serializes directly, so both callbacks are empty.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutGame : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              guruguruScoutGameId;

		/// <summary>
		/// clearGaugeMin and heartGaugeMax are independent ints; nothing here checks that one is
		/// below the other or that either is positive.
		/// </summary>
		[SerializeField] protected int              clearGaugeMin;

		[SerializeField] protected int              heartGaugeMax;

		[SerializeField] protected int              monsterDistance;

		/// <summary>
		/// The target point is stored as three separate doubles rather than as a vector type, so
		/// each axis is serialized and copied on its own at double precision.
		/// </summary>
		[SerializeField] protected double           targetX;

		[SerializeField] protected double           targetY;

		[SerializeField] protected double           targetZ;

		[SerializeField] protected int              timeDamage;

		[SerializeField] protected int              successMax;

		[SerializeField] protected int              timeLimit;

		[SerializeField] protected int              guruguruMotionId;

		/// <summary>
		/// Another game id kept as a plain int; the class neither follows it nor checks it against
		/// guruguruScoutGameId.
		/// </summary>
		[SerializeField] protected int              shareScoutGameId;

		[SerializeField] protected int              favoriteGroupId;

		[SerializeField] protected int              scoutExp;

		/// <summary>
		/// dropRewardId and maxDropRewardId are separate ints; this class does not compare them or
		/// derive one from the other.
		/// </summary>
		[SerializeField] protected int              dropRewardId;

		[SerializeField] protected int              maxDropRewardId;

		[SerializeField] protected int              monsterRewardId;



		public MstGuruguruScoutGame()
		{
			Init();
		}



		/// <summary>
		/// Copies all seventeen fields from src, including the three target doubles, without
		/// calling Init; a null src throws NullReferenceException.
		/// </summary>
		public MstGuruguruScoutGame( MstGuruguruScoutGame src)
		{
			this.guruguruScoutGameId = src.guruguruScoutGameId;
			this.clearGaugeMin = src.clearGaugeMin;
			this.heartGaugeMax = src.heartGaugeMax;
			this.monsterDistance = src.monsterDistance;
			this.targetX = src.targetX;
			this.targetY = src.targetY;
			this.targetZ = src.targetZ;
			this.timeDamage = src.timeDamage;
			this.successMax = src.successMax;
			this.timeLimit = src.timeLimit;
			this.guruguruMotionId = src.guruguruMotionId;
			this.shareScoutGameId = src.shareScoutGameId;
			this.favoriteGroupId = src.favoriteGroupId;
			this.scoutExp = src.scoutExp;
			this.dropRewardId = src.dropRewardId;
			this.maxDropRewardId = src.maxDropRewardId;
			this.monsterRewardId = src.monsterRewardId;
		}



		public int GuruguruScoutGameId
		{
			get
			{
				return this.guruguruScoutGameId;
			}
			set
			{
				this.guruguruScoutGameId = value;
			}
		}

		public int ClearGaugeMin
		{
			get
			{
				return this.clearGaugeMin;
			}
			set
			{
				this.clearGaugeMin = value;
			}
		}

		public int HeartGaugeMax
		{
			get
			{
				return this.heartGaugeMax;
			}
			set
			{
				this.heartGaugeMax = value;
			}
		}

		public int MonsterDistance
		{
			get
			{
				return this.monsterDistance;
			}
			set
			{
				this.monsterDistance = value;
			}
		}

		public double TargetX
		{
			get
			{
				return this.targetX;
			}
			set
			{
				this.targetX = value;
			}
		}

		public double TargetY
		{
			get
			{
				return this.targetY;
			}
			set
			{
				this.targetY = value;
			}
		}

		public double TargetZ
		{
			get
			{
				return this.targetZ;
			}
			set
			{
				this.targetZ = value;
			}
		}

		public int TimeDamage
		{
			get
			{
				return this.timeDamage;
			}
			set
			{
				this.timeDamage = value;
			}
		}

		public int SuccessMax
		{
			get
			{
				return this.successMax;
			}
			set
			{
				this.successMax = value;
			}
		}

		public int TimeLimit
		{
			get
			{
				return this.timeLimit;
			}
			set
			{
				this.timeLimit = value;
			}
		}

		public int GuruguruMotionId
		{
			get
			{
				return this.guruguruMotionId;
			}
			set
			{
				this.guruguruMotionId = value;
			}
		}

		public int ShareScoutGameId
		{
			get
			{
				return this.shareScoutGameId;
			}
			set
			{
				this.shareScoutGameId = value;
			}
		}

		public int FavoriteGroupId
		{
			get
			{
				return this.favoriteGroupId;
			}
			set
			{
				this.favoriteGroupId = value;
			}
		}

		public int ScoutExp
		{
			get
			{
				return this.scoutExp;
			}
			set
			{
				this.scoutExp = value;
			}
		}

		public int DropRewardId
		{
			get
			{
				return this.dropRewardId;
			}
			set
			{
				this.dropRewardId = value;
			}
		}

		public int MaxDropRewardId
		{
			get
			{
				return this.maxDropRewardId;
			}
			set
			{
				this.maxDropRewardId = value;
			}
		}

		public int MonsterRewardId
		{
			get
			{
				return this.monsterRewardId;
			}
			set
			{
				this.monsterRewardId = value;
			}
		}



		/// <summary>
		/// Empty because ints and doubles need no conversion before or after serialization.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}



		public void OnBeforeSerialize()
		{
		}

	}
}
