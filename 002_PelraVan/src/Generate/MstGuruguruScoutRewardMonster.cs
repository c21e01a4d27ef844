/*
 * Holds one serializable row describing a monster reward: ids, an experience amount, two groups of
 * four stats, several other monster values and a probability. All eighteen fields are ints that
 * the properties read and write unchecked, and both serialization callbacks are empty, so the data
 * passes through Unity's serializer as it is.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutRewardMonster : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              guruguruScoutRewardMonsterId;

		/// <summary>
		/// rewardId differs from the row's own id; several rows may share one rewardId, and nothing
		/// here enforces uniqueness or looks the reward up.
		/// </summary>
		[SerializeField] protected int              rewardId;

		[SerializeField] protected int              monsterId;

		[SerializeField] protected int              monsterExp;

		/// <summary>
		/// The added stats are four independent ints in Atk, Def, Spd, Hp order; the class neither
		/// sums them nor limits their range, so zero or negative values are kept.
		/// </summary>
		[SerializeField] protected int              monsterAddAtk;

		[SerializeField] protected int              monsterAddDef;

		[SerializeField] protected int              monsterAddSpd;

		[SerializeField] protected int              monsterAddHp;

		[SerializeField] protected int              monsterTiesValue;

		[SerializeField] protected int              monsterCharisma;

		[SerializeField] protected int              monsterPassingPoint;

		/// <summary>
		/// A skill id stored as an int next to monsterPassingPoint; the class does not tie the two
		/// together or check that the id exists.
		/// </summary>
		[SerializeField] protected int              monsterPassingSkillId;

		[SerializeField] protected int              monsterTemperament;

		/// <summary>
		/// The pedigree stats repeat the Atk, Def, Spd, Hp order of the added stats but are
		/// separate fields, so changing one group leaves the other untouched.
		/// </summary>
		[SerializeField] protected int              monsterPedigreeAtk;

		[SerializeField] protected int              monsterPedigreeDef;

		[SerializeField] protected int              monsterPedigreeSpd;

		[SerializeField] protected int              monsterPedigreeHp;

		/// <summary>
		/// probability is a raw int with no scale or total enforced across rows.
		/// </summary>
		[SerializeField] protected int              probability;



		public MstGuruguruScoutRewardMonster()
		{
			Init();
		}



		/// <summary>
		/// Copies each of the eighteen fields in declaration order without calling Init; a new
		/// field needs a line here too, or copies will leave it at its default of zero.
		/// </summary>
		public MstGuruguruScoutRewardMonster( MstGuruguruScoutRewardMonster src)
		{
			this.guruguruScoutRewardMonsterId = src.guruguruScoutRewardMonsterId;
			this.rewardId = src.rewardId;
			this.monsterId = src.monsterId;
			this.monsterExp = src.monsterExp;
			this.monsterAddAtk = src.monsterAddAtk;
			this.monsterAddDef = src.monsterAddDef;
			this.monsterAddSpd = src.monsterAddSpd;
			this.monsterAddHp = src.monsterAddHp;
			this.monsterTiesValue = src.monsterTiesValue;
			this.monsterCharisma = src.monsterCharisma;
			this.monsterPassingPoint = src.monsterPassingPoint;
			this.monsterPassingSkillId = src.monsterPassingSkillId;
			this.monsterTemperament = src.monsterTemperament;
			this.monsterPedigreeAtk = src.monsterPedigreeAtk;
			this.monsterPedigreeDef = src.monsterPedigreeDef;
			this.monsterPedigreeSpd = src.monsterPedigreeSpd;
			this.monsterPedigreeHp = src.monsterPedigreeHp;
			this.probability = src.probability;
		}



		public int GuruguruScoutRewardMonsterId
		{
			get
			{
				return this.guruguruScoutRewardMonsterId;
			}
			set
			{
				this.guruguruScoutRewardMonsterId = value;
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

		public int MonsterId
		{
			get
			{
				return this.monsterId;
			}
			set
			{
				this.monsterId = value;
			}
		}

		public int MonsterExp
		{
			get
			{
				return this.monsterExp;
			}
			set
			{
				this.monsterExp = value;
			}
		}

		public int MonsterAddAtk
		{
			get
			{
				return this.monsterAddAtk;
			}
			set
			{
				this.monsterAddAtk = value;
			}
		}

		public int MonsterAddDef
		{
			get
			{
				return this.monsterAddDef;
			}
			set
			{
				this.monsterAddDef = value;
			}
		}

		public int MonsterAddSpd
		{
			get
			{
				return this.monsterAddSpd;
			}
			set
			{
				this.monsterAddSpd = value;
			}
		}

		public int MonsterAddHp
		{
			get
			{
				return this.monsterAddHp;
			}
			set
			{
				this.monsterAddHp = value;
			}
		}

		public int MonsterTiesValue
		{
			get
			{
				return this.monsterTiesValue;
			}
			set
			{
				this.monsterTiesValue = value;
			}
		}

		public int MonsterCharisma
		{
			get
			{
				return this.monsterCharisma;
			}
			set
			{
				this.monsterCharisma = value;
			}
		}

		public int MonsterPassingPoint
		{
			get
			{
				return this.monsterPassingPoint;
			}
			set
			{
				this.monsterPassingPoint = value;
			}
		}

		public int MonsterPassingSkillId
		{
			get
			{
				return this.monsterPassingSkillId;
			}
			set
			{
				this.monsterPassingSkillId = value;
			}
		}

		public int MonsterTemperament
		{
			get
			{
				return this.monsterTemperament;
			}
			set
			{
				this.monsterTemperament = value;
			}
		}

		public int MonsterPedigreeAtk
		{
			get
			{
				return this.monsterPedigreeAtk;
			}
			set
			{
				this.monsterPedigreeAtk = value;
			}
		}

		public int MonsterPedigreeDef
		{
			get
			{
				return this.monsterPedigreeDef;
			}
			set
			{
				this.monsterPedigreeDef = value;
			}
		}

		public int MonsterPedigreeSpd
		{
			get
			{
				return this.monsterPedigreeSpd;
			}
			set
			{
				this.monsterPedigreeSpd = value;
			}
		}

		public int MonsterPedigreeHp
		{
			get
			{
				return this.monsterPedigreeHp;
			}
			set
			{
				this.monsterPedigreeHp = value;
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



		/// <summary>
		/// Empty because every field is an int that needs no conversion.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}



		public void OnBeforeSerialize()
		{
		}

	}
}
