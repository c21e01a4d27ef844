/*
 * Describes one row that pairs a GemOutElemnt and a SuccessJudgePhase with a combo range and a
 * GemOutValue. Both enums are stored as ints and cast in their properties, and every field starts
 * at 0. The copy constructor copies all five fields from src.
 */
using UnityEngine;
using System;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstGemDropNum : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int gemOutJudge;
		/// <summary>
		/// The cast is unchecked, so an int with no matching GemOutElemnt member still round-trips.
		/// </summary>
		public GemOutElemnt GemOutJudge {
			get {
				return (GemOutElemnt)gemOutJudge;
			}
			set {
				gemOutJudge = (int)value;
			}
		}

		[SerializeField]
		protected int successJudge;

		public SuccessJudgePhase SuccessJudge {
			get {
				return (SuccessJudgePhase)successJudge;
			}
			set {
				successJudge = (int)value;
			}
		}

		/// <summary>
		/// Nothing here keeps ComboMin at or below ComboMax; both default to 0.
		/// </summary>
		[SerializeField]
		protected int comboMin;

		public int ComboMin {
			get {
				return comboMin;
			}
			set {
				comboMin = value;
			}
		}

		[SerializeField]
		protected int comboMax;

		public int ComboMax {
			get {
				return comboMax;
			}
			set {
				comboMax = value;
			}
		}

		[SerializeField]
		protected int gemOutValue;

		public int GemOutValue {
			get {
				return gemOutValue;
			}
			set {
				gemOutValue = value;
			}
		}

		public MstGemDropNum()
		{
			this.Init();
		}

		public MstGemDropNum(MstGemDropNum src)
		{
			this.gemOutJudge = src.gemOutJudge;
			this.successJudge = src.successJudge;
			this.comboMin = src.comboMin;
			this.comboMax = src.comboMax;
			this.gemOutValue = src.gemOutValue;
		}


		public void OnAfterDeserialize()
		{
		}
		public void OnBeforeSerialize()
		{
		}
	}
}
