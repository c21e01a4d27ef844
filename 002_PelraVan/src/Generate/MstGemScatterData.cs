/*
 * Holds a NormalGemRateType key, stored as an int and cast in its property, and two probability
 * values defaulting to 25 and 28. The parameterless constructor calls Init, and there is no copy
 * constructor.
 */
using UnityEngine;
using System;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstGemScatterData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int key;
		public NormalGemRateType Key {
			get {
				return (NormalGemRateType)key;
			}
			set {
				key = (int)value;
			}
		}

		/// <summary>
		/// The class defines no total that the two probabilities must reach.
		/// </summary>
		[SerializeField]
		protected int probability1 = 25;

		public int Probability1 {
			get {
				return probability1;
			}
			set {
				probability1 = value;
			}
		}

		[SerializeField]
		protected int probability2 = 28;

		public int Probability2 {
			get {
				return probability2;
			}
			set {
				probability2 = value;
			}
		}

		public MstGemScatterData()
		{
			this.Init();
		}

		public void OnAfterDeserialize()
		{
		}
		public void OnBeforeSerialize()
		{
		}
	}
}
