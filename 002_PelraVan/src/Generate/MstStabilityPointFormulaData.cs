/*
 * Holds one stability point formula record: a formula type read through a
 * StabilityPointFormulaType cast, a priority number, and a direct value and a rate value as ints.
 * The default constructor runs the base Init, the copy constructor copies the four fields, and
 * both callbacks are empty.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstStabilityPointFormulaData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int formulaType;
		
		[UnityEngine.SerializeField]
		protected int priorityNumber;
		
		[UnityEngine.SerializeField]
		protected int valueDirect;
		
		[UnityEngine.SerializeField]
		protected int valueRate;
		
		public MstStabilityPointFormulaData()
		{
			Init();
		}

		public MstStabilityPointFormulaData( MstStabilityPointFormulaData src )
		{
			this.formulaType = src.formulaType;
			this.priorityNumber = src.priorityNumber;
			this.valueDirect = src.valueDirect;
			this.valueRate = src.valueRate;
		}
		
		/// <summary>
		/// Casts the stored int without validation, so any number maps to an enum value even if
		/// unnamed.
		/// </summary>
		public StabilityPointFormulaType FormulaType
		{
			get { return (StabilityPointFormulaType)formulaType; }
			set { this.formulaType = (int)value; }
		}
		
		public int PriorityNumber
		{
			get { return priorityNumber; }
			set { this.priorityNumber = value; }
		}
		
		public int ValueDirect
		{
			get { return valueDirect; }
			set { this.valueDirect = value; }
		}
		
		public int ValueRate
		{
			get { return valueRate; }
			set { this.valueRate = value; }
		}
		
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
