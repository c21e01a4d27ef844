/*
 * Holds one row tying a group id to a special scout game id, with a default denominator and upper
 * and lower limits. Every field is a Unity-serialized int behind a property that passes it
 * straight through, so both serialization callbacks are empty. A new instance calls the inherited
 * Init, while the copy constructor copies each field from another instance.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class mstSummonGroupMonster : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int groupId;

		[SerializeField]
		protected int specialScoutGameId;

		[SerializeField]
		protected int defaultDenominator;

		/// <summary>
		/// Any int is accepted, so the ordering between upperLimit and lowerLimit is left to the
		/// data or to callers.
		/// </summary>
		[SerializeField]
		protected int upperLimit;

		[SerializeField]
		protected int lowerLimit;
		public mstSummonGroupMonster ()
		{
			Init ();
		}

		/// <summary>
		/// Copies the five ints from src without calling Init, so the copy keeps src's values. A
		/// null src throws NullReferenceException.
		/// </summary>
		public mstSummonGroupMonster(mstSummonGroupMonster src)
		{
			this.groupId = src.groupId;
			this.specialScoutGameId = src.specialScoutGameId;
			this.defaultDenominator = src.defaultDenominator;
			this.upperLimit = src.upperLimit;
			this.lowerLimit = src.lowerLimit;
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

		public int DefaultDenominator {
			get { return this.defaultDenominator; }
			set { this.defaultDenominator = value; }
		}

		public int UpperLimit {
			get { return this.upperLimit; }
			set { this.upperLimit = value; }
		}

		public int LowerLimit {
			get { return this.lowerLimit; }
			set { this.lowerLimit = value; }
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
