/*
 * Holds one row of three serialized ints (tiesMin, tiesMax and synchroBoostValue), exposed through
 * properties that pass values straight through, with empty serialization callbacks.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstSyncroBoostEffect : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int tiesMin;

		/// <summary>
		/// The setters accept any int, so tiesMin is not kept at or below tiesMax here; that
		/// ordering has to come from the data or from callers.
		/// </summary>
		[SerializeField]
		protected int tiesMax;

		[SerializeField]
		protected int synchroBoostValue;
		public MstSyncroBoostEffect ()
		{
			Init ();
		}

		/// <summary>
		/// Copies all three ints and skips Init, so the copy keeps src's values. A null src throws.
		/// </summary>
		public MstSyncroBoostEffect(MstSyncroBoostEffect src)
		{
			this.tiesMin = src.tiesMin;
			this.tiesMax = src.tiesMax;
			this.synchroBoostValue = src.synchroBoostValue;
		}

		//////////////////////////////////////////////////////////
		// Properties
		//////////////////////////////////////////////////////////

		public int TiesMin {
			get { return this.tiesMin; }
			set { this.tiesMin = value; }
		}

		public int TiesMax {
			get { return this.tiesMax; }
			set { this.tiesMax = value; }
		}

		public int SynchroBoostValue {
			get { return this.synchroBoostValue; }
			set { this.synchroBoostValue = value; }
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
