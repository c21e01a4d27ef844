/*
 * Holds one row of four serialized ints (tiesMin, tiesMax, totterRecoveryOperate and
 * stabilityRecoveryValue) behind properties that pass values straight through. The serialization
 * callbacks are empty because ints need no conversion.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstWobbleRecoverryData : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int tiesMin;

		/// <summary>
		/// The setters accept any int, so tiesMin can end up above tiesMax; ordering has to be kept
		/// by the data or by callers.
		/// </summary>
		[SerializeField]
		protected int tiesMax;

		[SerializeField]
		protected int totterRecoveryOperate;

		[SerializeField]
		protected int stabilityRecoveryValue;
		public MstWobbleRecoverryData ()
		{
			Init ();
		}

		/// <summary>
		/// Copies all four ints from src and skips Init. A null src throws NullReferenceException.
		/// </summary>
		public MstWobbleRecoverryData(MstWobbleRecoverryData src)
		{
			this.tiesMin = src.tiesMin;
			this.tiesMax = src.tiesMax;
			this.totterRecoveryOperate = src.totterRecoveryOperate;
			this.stabilityRecoveryValue = src.stabilityRecoveryValue;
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

		public int TotterRecoveryOperate {
			get { return this.totterRecoveryOperate; }
			set { this.totterRecoveryOperate = value; }
		}

		public int StabilityRecoveryValue {
			get { return this.stabilityRecoveryValue; }
			set { this.stabilityRecoveryValue = value; }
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
