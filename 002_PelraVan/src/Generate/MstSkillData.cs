/*
 * Holds one skill row and resolves its effect rows. Enum-typed properties wrap int fields with
 * unchecked casts, which keeps the serialized form numeric. Effects turns the three effect id
 * slots into rows looked up in MstData.SkillEffectCollection. Many fields start from non-zero
 * initializers, which Init() then sees and which stay unless loaded or assigned values replace
 * them. The copy constructor duplicates all 17 fields, in an order that differs from the
 * declarations.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSkillData : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int skillId;
		[SerializeField]
		protected int actionType;
		[SerializeField]
		protected int conditionRate;
		[SerializeField]
		protected int effectId_1;
		[SerializeField]
		protected int effectId_2;
		[SerializeField]
		protected int effectId_3;
		/// <summary>
		/// name and explanation start as fixed non-empty text, and the ints below start at the
		/// values shown, so a constructed row holds these values until others are loaded or set.
		/// </summary>
		[SerializeField]
		protected string name = "技名";
		[SerializeField]
		protected string explanation = "技説明文";
		[SerializeField]
		protected int masteryType = 1;
		[SerializeField]
		protected int type = 1;
		[SerializeField]
		protected int timingType = 1;
		[SerializeField]
		protected int conditionType = 2;
		[SerializeField]
		protected int gaugeValue = 1;
		[SerializeField]
		protected int coolTime = 100;
		[SerializeField]
		protected int effectPriority_1 = 1;
		[SerializeField]
		protected int effectPriority_2 = 1;
		[SerializeField]
		protected int effectPriority_3 = 1;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSkillData() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSkillData( MstSkillData src ) {
	    	// The assignment order here does not follow the declaration order, so when adding a
	    	// field, check by name that it is copied. A null src throws NullReferenceException,
	    	// and Init() is not called.
	    	this.skillId = src.skillId;
			this.name = src.name;
			this.explanation = src.explanation;
			this.masteryType = src.masteryType;
			this.type = src.type;
			this.timingType = src.timingType;
			this.actionType = src.actionType;
			this.conditionType = src.conditionType;
			this.gaugeValue = src.gaugeValue;
			this.conditionRate = src.conditionRate;
			this.coolTime = src.coolTime;
			this.effectId_1 = src.effectId_1;
			this.effectPriority_1 = src.effectPriority_1;
			this.effectId_2 = src.effectId_2;
			this.effectPriority_2 = src.effectPriority_2;
			this.effectId_3 = src.effectId_3;
			this.effectPriority_3 = src.effectPriority_3;
	    }

		public int SkillId {
			set {
				this.skillId = value;
			}
			get {
				return skillId;
			}
		}
		public string Name {
			set {
				this.name = value;
			}
			get {
				return name;
			}
		}
		public string Explanation {
			set {
				this.explanation = value;
			}
			get {
				return explanation;
			}
		}
		/// <summary>
		/// Like the other enum properties below, the getter casts the int with no range check, so
		/// an unmatched stored value returns as a bare number. The setter stores the member's int.
		/// </summary>
		public SkillMasteryType MasteryType {
			set {
				this.masteryType = (int)value;
			}
			get {
				return (SkillMasteryType)masteryType;
			}
		}
		public SkillTypeKind Type {
			set {
				this.type = (int)value;
			}
			get {
				return (SkillTypeKind)type;
			}
		}
		public SkillTimingKind TimingType {
			set {
				this.timingType = (int)value;
			}
			get {
				return (SkillTimingKind)timingType;
			}
		}
		public ActionType ActionType {
			set {
				this.actionType = (int)value;
			}
			get {
				return (ActionType)actionType;
			}
		}
		public SkillConditionType ConditionType {
			set {
				this.conditionType = (int)value;
			}
			get {
				return (SkillConditionType)conditionType;
			}
		}
		public int GaugeValue {
			set {
				this.gaugeValue = value;
			}
			get {
				return gaugeValue;
			}
		}
		public int ConditionRate {
			set {
				this.conditionRate = value;
			}
			get {
				return conditionRate;
			}
		}
		public int CoolTime {
			set {
				this.coolTime = value;
			}
			get {
				return coolTime;
			}
		}
		/// <summary>The effect rows of EffectId_1..3 that are set.</summary>
		public MstSkillEffectData[] Effects {
			// Builds a new array on every get: ids equal to 0 are dropped, the rest keep slot
			// order 1, 2, 3, and each one is looked up in MstData.SkillEffectCollection. With ids
			// 5, 0 and 9, the result holds the rows for 5 and 9. effectPriority values play no
			// part in the order.
			get { return System.Array.ConvertAll( System.Array.FindAll( new int[]{ effectId_1, effectId_2, effectId_3 }, id => id != 0 ), id => MstData.SkillEffectCollection[id] ); }
		}
		public int EffectId_1 {
			set {
				this.effectId_1 = value;
			}
			get {
				return effectId_1;
			}
		}
		public int EffectPriority_1 {
			set {
				this.effectPriority_1 = value;
			}
			get {
				return effectPriority_1;
			}
		}
		public int EffectId_2 {
			set {
				this.effectId_2 = value;
			}
			get {
				return effectId_2;
			}
		}
		public int EffectPriority_2 {
			set {
				this.effectPriority_2 = value;
			}
			get {
				return effectPriority_2;
			}
		}
		public int EffectId_3 {
			set {
				this.effectId_3 = value;
			}
			get {
				return effectId_3;
			}
		}
		public int EffectPriority_3 {
			set {
				this.effectPriority_3 = value;
			}
			get {
				return effectPriority_3;
			}
		}

		/**
		 * デシリアライズ後にJSON内にデータが存在しないフィールドで各データを初期化するための関数
		 * 文字列に対して何か値が設定されている場合、int型等でデフォルトの初期化が行われる場合には実装を行う必要はない
		 * デリアライズ後に別途各データの初期化が必要な場合に,この関数に記載し初期化する
		 */
		public void OnAfterDeserialize()
		{
		}

		/**
		 * シリアライズ後にデータの掃除をするための関数
		 * 現在は何もやることがない...
		 */
		public void OnBeforeSerialize()
		{
		}
	}
}
