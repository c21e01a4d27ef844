/*
 * Holds one serializable drop reward row of seven ints: its own id, a rewardId, a number, a type,
 * a detail, a count and a probability. The properties apply no checks and the serialization
 * callbacks are empty, so each row is stored exactly as read.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutRewardDrop : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              guruguruScoutRewardDropId;

		/// <summary>
		/// rewardId is separate from the row's own id, so several rows can carry the same rewardId;
		/// nothing here enforces uniqueness or looks the reward up.
		/// </summary>
		[SerializeField] protected int              rewardId;

		[SerializeField] protected int              number;

		[SerializeField] protected int              type;

		[SerializeField] protected int              detail;

		[SerializeField] protected int              count;

		/// <summary>
		/// A raw int with no scale or range enforced here.
		/// </summary>
		[SerializeField] protected int              probability;



		public MstGuruguruScoutRewardDrop()
		{
			Init();
		}



		/// <summary>
		/// Copies all seven ints from src and does not call Init, unlike the parameterless
		/// constructor.
		/// </summary>
		public MstGuruguruScoutRewardDrop( MstGuruguruScoutRewardDrop src)
		{
			this.guruguruScoutRewardDropId = src.guruguruScoutRewardDropId;
			this.rewardId = src.rewardId;
			this.number = src.number;
			this.type = src.type;
			this.detail = src.detail;
			this.count = src.count;
			this.probability = src.probability;
		}



		public int GuruguruScoutRewardDropId
		{
			get
			{
				return this.guruguruScoutRewardDropId;
			}
			set
			{
				this.guruguruScoutRewardDropId = value;
			}
		}

		public int RewardId
		{
			get
			{
				return this.rewardId;
			}
			set
			{
				this.rewardId = value;
			}
		}

		public int Number
		{
			get
			{
				return this.number;
			}
			set
			{
				this.number = value;
			}
		}

		public int Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}

		public int Detail
		{
			get
			{
				return this.detail;
			}
			set
			{
				this.detail = value;
			}
		}

		public int Count
		{
			get
			{
				return this.count;
			}
			set
			{
				this.count = value;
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
