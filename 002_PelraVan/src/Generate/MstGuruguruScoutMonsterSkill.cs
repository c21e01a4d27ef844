/*
 * Holds one serializable record that pairs a monster id with a scout skill id under its own id,
 * with plain get/set properties and empty serialization callbacks.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutMonsterSkill : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		/// <summary>
		/// id is separate from monsterId; nothing here enforces uniqueness of either.
		/// </summary>
		[SerializeField] protected int              id;

		[SerializeField] protected int              monsterId;

		[SerializeField] protected int              scoutSkillId;



		public MstGuruguruScoutMonsterSkill()
		{
			Init();
		}



		/// <summary>
		/// Copies id, monsterId and scoutSkillId from src without calling Init; a null src throws
		/// NullReferenceException.
		/// </summary>
		public MstGuruguruScoutMonsterSkill( MstGuruguruScoutMonsterSkill src)
		{
			this.id = src.id;
			this.monsterId = src.monsterId;
			this.scoutSkillId = src.scoutSkillId;
		}



		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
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

		public int ScoutSkillId
		{
			get
			{
				return this.scoutSkillId;
			}
			set
			{
				this.scoutSkillId = value;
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
