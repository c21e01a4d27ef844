/*
 * Holds one summon-group row: a group id, a description, a default denominator, and upper and
 * lower limits. All fields are ints or a string that Unity serializes directly, so both callbacks
 * are empty. The properties pass values through unchanged. A new instance calls the inherited
 * Init, while the copy constructor copies each field instead.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class mstSummonGroup : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int groupId;

		[SerializeField]
		protected string description;

		[SerializeField]
		protected int defaultDenominator;

		/// <summary>
		/// The setters accept any int, so nothing here keeps lowerLimit at or below upperLimit;
		/// that has to hold in the data or in callers.
		/// </summary>
		[SerializeField]
		protected int upperLimit;

		[SerializeField]
		protected int lowerLimit;
		public mstSummonGroup ()
		{
			Init ();
		}

		/// <summary>
		/// Copies all five fields from src and skips Init. The description string is shared, and a
		/// null src throws NullReferenceException.
		/// </summary>
		public mstSummonGroup(mstSummonGroup src)
		{
			this.groupId = src.groupId;
			this.description = src.description;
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

		public string Description {
			get { return this.description; }
			set { this.description = value; }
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
