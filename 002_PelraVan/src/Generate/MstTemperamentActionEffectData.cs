/*
 * Holds one row linking a temperament and a target action to two bonus values. Temperament and
 * target action are serialized as ints and cast to TemperamentKind and ActionType in their
 * properties. The randomAction flag and both bonus values pass through unchanged. The
 * serialization callbacks are empty because every field is an int or a bool.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstTemperamentActionEffectData : JSONSerialize, ISerializationCallbackReceiver
	{
		/// <summary>
		/// Raw int behind the TemperamentKind property. Casting accepts any int, including one no
		/// enum member names.
		/// </summary>
		[SerializeField]
		protected int temperament;

		[SerializeField]
		protected bool randomAction;

		/// <summary>
		/// Raw int behind the ActionType property, cast on each access the same way as temperament.
		/// </summary>
		[SerializeField]
		protected int targetAction;

		[SerializeField]
		protected int singleBonusValue;

		[SerializeField]
		protected int matchBonusValue;
		public MstTemperamentActionEffectData ()
		{
			Init ();
		}

		/// <summary>
		/// Copies all five fields and skips Init, so the copy reflects src rather than defaults. A
		/// null src throws NullReferenceException.
		/// </summary>
		public MstTemperamentActionEffectData(MstTemperamentActionEffectData src)
		{
			this.temperament = src.temperament;
			this.randomAction = src.randomAction;
			this.targetAction = src.targetAction;
			this.singleBonusValue = src.singleBonusValue;
			this.matchBonusValue = src.matchBonusValue;
		}

		//////////////////////////////////////////////////////////
		// Properties
		//////////////////////////////////////////////////////////

		public TemperamentKind Temperament {
			get { return (TemperamentKind)this.temperament; }
			set { this.temperament = (int)value; }
		}

		public bool RandomAction {
			get { return this.randomAction; }
			set { this.randomAction = value; }
		}

		public ActionType TargetAction {
			get { return (ActionType)this.targetAction; }
			set { this.targetAction = (int)value; }
		}

		public int SingleBonusValue {
			get { return this.singleBonusValue; }
			set { this.singleBonusValue = value; }
		}

		public int MatchBonusValue {
			get { return this.matchBonusValue; }
			set { this.matchBonusValue = value; }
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
