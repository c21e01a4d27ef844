/*
 * Holds three integer constants, defaulting to 3, 60 and 40, each behind a pass-through property.
 * The parameterless constructor calls Init after the field initializers have run, and the copy
 * constructor takes all three values from src.
 */
using UnityEngine;
using System;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstGemConstantValue : JSONSerialize,UnityEngine.ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int gemGaugeValue = 3;

		public int GemGaugeValue {
			get {
				return gemGaugeValue;
			}
			set {
				gemGaugeValue = value;
			}
		}

		/// <summary>
		/// The defaults 60 and 40 sum to 100, but nothing in the class keeps that sum when either
		/// value changes.
		/// </summary>
		[SerializeField]
		protected int gemTopAttribute = 60;

		public int GemTopAttribute {
			get {
				return gemTopAttribute;
			}
			set {
				gemTopAttribute = value;
			}
		}

		[SerializeField]
		protected int gemBottomAttribute = 40;

		public int GemBottomAttribute {
			get {
				return gemBottomAttribute;
			}
			set {
				gemBottomAttribute = value;
			}
		}

		public MstGemConstantValue()
		{
			this.Init();
		}

		/// <summary>
		/// A null src throws NullReferenceException at the first read.
		/// </summary>
		public MstGemConstantValue(MstGemConstantValue src)
		{
			this.gemGaugeValue = src.gemGaugeValue;
			this.gemTopAttribute = src.gemTopAttribute;
			this.gemBottomAttribute = src.gemBottomAttribute;
		}


		public void OnAfterDeserialize()
		{
		}
		public void OnBeforeSerialize()
		{
		}
	}
}
