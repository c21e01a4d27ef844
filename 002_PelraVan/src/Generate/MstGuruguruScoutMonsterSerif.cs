/*
 * Holds one serializable row of monster lines: encounter and scout texts, two voice names, a
 * monster id, a talk id and a probability. The class stores the texts and names as given; it
 * neither checks them nor looks up the monster or the voices. Both serialization callbacks are
 * empty, since strings and ints serialize directly.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutMonsterSerif : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              guruguruScoutTalkId;

		[SerializeField] protected int              monsterId;

		[SerializeField] protected string           encountText;

		[SerializeField] protected string           scoutText;

		[SerializeField] protected string           encountVoiceName;

		[SerializeField] protected string           scoutVoiceName;

		/// <summary>
		/// probability is stored as a raw int; no scale or total across rows is enforced here, so
		/// any weighting of several rows is up to the code that reads them.
		/// </summary>
		[SerializeField] protected int              probability;



		public MstGuruguruScoutMonsterSerif()
		{
			Init();
		}



		/// <summary>
		/// The string fields are copied by reference, which is harmless because C# strings are
		/// immutable; the copy skips Init.
		/// </summary>
		public MstGuruguruScoutMonsterSerif( MstGuruguruScoutMonsterSerif src)
		{
			this.guruguruScoutTalkId = src.guruguruScoutTalkId;
			this.monsterId = src.monsterId;
			this.encountText = src.encountText;
			this.scoutText = src.scoutText;
			this.encountVoiceName = src.encountVoiceName;
			this.scoutVoiceName = src.scoutVoiceName;
			this.probability = src.probability;
		}



		public int GuruguruScoutTalkId
		{
			get
			{
				return this.guruguruScoutTalkId;
			}
			set
			{
				this.guruguruScoutTalkId = value;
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

		public string EncountText
		{
			get
			{
				return this.encountText;
			}
			set
			{
				this.encountText = value;
			}
		}

		public string ScoutText
		{
			get
			{
				return this.scoutText;
			}
			set
			{
				this.scoutText = value;
			}
		}

		public string EncountVoiceName
		{
			get
			{
				return this.encountVoiceName;
			}
			set
			{
				this.encountVoiceName = value;
			}
		}

		public string ScoutVoiceName
		{
			get
			{
				return this.scoutVoiceName;
			}
			set
			{
				this.scoutVoiceName = value;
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
