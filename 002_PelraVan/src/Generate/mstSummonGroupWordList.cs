/*
 * Holds one row pairing a group id with a word and a flux denominator, all Unity-serialized behind
 * properties that pass values through. The serialization callbacks are empty.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class mstSummonGroupWordList : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int groupId;

		[SerializeField]
		protected string word;

		[SerializeField]
		protected int fluxDenominator;
		public mstSummonGroupWordList ()
		{
			Init ();
		}

		/// <summary>
		/// Copies the three fields from src without calling Init. The word string is shared, and a
		/// null src throws NullReferenceException.
		/// </summary>
		public mstSummonGroupWordList(mstSummonGroupWordList src)
		{
			this.groupId = src.groupId;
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
