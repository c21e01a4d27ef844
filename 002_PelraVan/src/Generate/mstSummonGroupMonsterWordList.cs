/*
 * Holds one row pairing a group id and a special scout game id with a word and a flux denominator.
 * The fields are a Unity-serialized string and ints behind properties that pass values through, so
 * both serialization callbacks are empty. A new instance calls the inherited Init, while the copy
 * constructor copies each field.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class mstSummonGroupMonsterWordList : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int groupId;

		[SerializeField]
		protected int specialScoutGameId;

		/// <summary>
		/// Stored and returned as given; a null or empty word passes through unchanged.
		/// </summary>
		[SerializeField]
		protected string word;

		[SerializeField]
		protected int fluxDenominator;
		public mstSummonGroupMonsterWordList ()
		{
			Init ();
		}

		/// <summary>
		/// Copies all four fields and skips Init. The word string is shared, and a null src throws.
		/// </summary>
		public mstSummonGroupMonsterWordList(mstSummonGroupMonsterWordList src)
		{
			this.groupId = src.groupId;
			this.specialScoutGameId = src.specialScoutGameId;
			this.word = src.word;
			this.fluxDenominator = src.fluxDenominator;
		}

		//////////////////////////////////////////////////////////
		// Properties
		//////////////////////////////////////////////////////////

		public int GroupId {
			get { return this.groupId; }
			set { this.groupId = value; }
		}

		public int SpecialScoutGameId {
			get { return this.specialScoutGameId; }
			set { this.specialScoutGameId = value; }
		}

		public string Word {
			get { return this.word; }
			set { this.word = value; }
		}

		public int FluxDenominator {
			get { return this.fluxDenominator; }
			set { this.fluxDenominator = value; }
		}
		//////////////////////////////////////////////////////////
		// ISerializationCallbackReceiver
		//////////////////////////////////////////////////////////
		/// <summary>
		/// デシリアライズ後に呼ばれる
		/// </summary>
		public void OnAfterDeserialize()
		{
		}
		/// <summary>
		/// シリアライズ前に呼ばれる
		/// </summary>
		public void OnBeforeSerialize()
		{
		}
	}
}
