/*
 * Holds one serializable row of a motion table: a motion id, a pattern id, an hp value, a next
 * pattern id, an action type and action, a motion time and a probability. Every field is an int
 * stored as given, with no checks, so the class only carries data for other code to read.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutMotion : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              guruguruScoutMotionId;

		[SerializeField] protected int              patternId;

		[SerializeField] protected int              hp;

		/// <summary>
		/// nextPatternId and patternId are both plain ints; the class does not follow the link, so
		/// a value that names no pattern, or names its own pattern, is stored without complaint.
		/// </summary>
		[SerializeField] protected int              nextPatternId;

		[SerializeField] protected int              actionType;

		[SerializeField] protected int              action;

		[SerializeField] protected int              motionTime;

		/// <summary>
		/// Stored as an int with no range check; values outside any expected scale pass through
		/// unchanged.
		/// </summary>
		[SerializeField] protected int              probability;



		public MstGuruguruScoutMotion()
		{
			Init();
		}



		public MstGuruguruScoutMotion( MstGuruguruScoutMotion src)
		{
			this.guruguruScoutMotionId = src.guruguruScoutMotionId;
			this.patternId = src.patternId;
			this.hp = src.hp;
			this.nextPatternId = src.nextPatternId;
			this.actionType = src.actionType;
			this.action = src.action;
			this.motionTime = src.motionTime;
			this.probability = src.probability;
		}



		public int GuruguruScoutMotionId
		{
			get
			{
				return this.guruguruScoutMotionId;
			}
			set
			{
				this.guruguruScoutMotionId = value;
			}
		}

		public int PatternId
		{
			get
			{
				return this.patternId;
			}
			set
			{
				this.patternId = value;
			}
		}

		public int Hp
		{
			get
			{
				return this.hp;
			}
			set
			{
				this.hp = value;
			}
		}

		public int NextPatternId
		{
			get
			{
				return this.nextPatternId;
			}
			set
			{
				this.nextPatternId = value;
			}
		}

		public int ActionType
		{
			get
			{
				return this.actionType;
			}
			set
			{
				this.actionType = value;
			}
		}

		public int Action
		{
			get
			{
				return this.action;
			}
			set
			{
				this.action = value;
			}
		}

		public int MotionTime
		{
			get
			{
				return this.motionTime;
			}
			set
			{
				this.motionTime = value;
			}
		}

		public int Probability
		{
			get
			{
				return this.probability;
			}
			set
			{
				this.probability = value;
			}
		}



		public void OnAfterDeserialize()
		{
		}



		public void OnBeforeSerialize()
		{
		}

	}
}
