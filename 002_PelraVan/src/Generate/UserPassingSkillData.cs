/*
 * Holds a skill used for passing: id, name, description, effect type, timing, action, condition
 * type, gauge cost, rate, cool time and up to three effect ids with priorities. It can be built
 * empty, copied from another instance, or filled from an MstSkillData master record. Enum-typed
 * properties cast to and from the stored ints, and both serialization callbacks are empty.
 */
using UnityEngine;

namespace PelraVan.Generate {

/// <summary>ユーザー継魂スキルデータ</summary>
[System.Serializable]
public class UserPassingSkillData : JSONSerialize, ISerializationCallbackReceiver {
	[SerializeField]
	protected int skillId;                       // スキルID
	[SerializeField]
	protected string name;                       // スキル名
	[SerializeField]
	protected string explanation;                // 説明文
	/// <summary>
	/// type, timingType, conditionType, gaugeValue and the three priorities start at 1, and
	/// coolTime at 100. A new instance holds these before Init or a copy assigns them, and the
	/// MstSkillData constructor leaves them in place on its empty branch.
	/// </summary>
	[SerializeField]
	protected int type = 1;                      // 効果タイプ
	[SerializeField]
	protected int timingType = 1;                // 発動タイミング(スキルマスタと一緒)
	[SerializeField]
	protected int actionType;                    // 行動アクション
	[SerializeField]
	protected int conditionType = 2;             // 発動条件タイプ
	[SerializeField]
	protected int gaugeValue = 1;                // ゲージ消費量
	[SerializeField]
	protected int conditionRate;                 // 発動確率
	[SerializeField]
	protected int coolTime = 100;                // スキル冷却時間
	[SerializeField]
	protected int effectId_1;                    // スキルエフェクト1
	[SerializeField]
	protected int effectPriority_1 = 1;          // スキルエフェクト優先度1
	[SerializeField]
	protected int effectId_2;                    // スキルエフェクト2
	[SerializeField]
	protected int effectPriority_2 = 1;          // スキルエフェクト優先度2
	[SerializeField]
	protected int effectId_3;                    // スキルエフェクト3
	[SerializeField]
	protected int effectPriority_3 = 1;          // スキルエフェクト優先度3

	/// <summary>ユーザー継魂スキルデータの初期化</summary>
	public UserPassingSkillData()
	{
		// Init is inherited from JSONSerialize.
		Init();
	}


	/// <summary>ユーザー継魂スキルデータのコピーコンストラクタ</summary>
	public	UserPassingSkillData(UserPassingSkillData src)
	{
		// Copies each field straight from src without running Init; a null src throws
		// NullReferenceException.
		skillId = src.skillId;
		name = src.name;
		explanation = src.explanation;
		type = src.type;
		timingType = src.timingType;
		actionType = src.actionType;
		conditionType = src.conditionType;
		gaugeValue = src.gaugeValue;
		conditionRate = src.conditionRate;
		coolTime = src.coolTime;
		effectId_1 = src.effectId_1;
		effectPriority_1 = src.effectPriority_1;
		effectId_2 = src.effectId_2;
		effectPriority_2 = src.effectPriority_2;
		effectId_3 = src.effectId_3;
		effectPriority_3 = src.effectPriority_3;
	}

	/// <summary>
	/// A null src, or one whose SkillId is 0, gives an instance with id 0 and null name and
	/// explanation, with every other field at its initializer value; for example CoolTime stays 100
	/// and Type is the enum value cast from 1. Init is not run on either path.
	/// </summary>
	public UserPassingSkillData( MstSkillData src)
	{
		if (src != null  &&  src.SkillId != 0) {
			// Assignments go through the properties, so each enum-typed property stores its value
			// as an int.
			SkillId = src.SkillId;
			Name = src.Name;
			Explanation = src.Explanation;
			// The effect type comes from the first entry of src.Effects, so Effects must have an
			// element at index 0 or this line throws; later entries are not read here.
			Type = src.Effects[0].AttackType;
			TimingType = src.TimingType;
			ActionType = src.ActionType;
			ConditionType = src.ConditionType;
			GaugeValue = src.GaugeValue;
			ConditionRate = src.ConditionRate;
			CoolTime = src.CoolTime;
			EffectId_1 = src.EffectId_1;
			EffectPriority_1 = src.EffectPriority_1;
			EffectId_2 = src.EffectId_2;
			EffectPriority_2 = src.EffectPriority_2;
			EffectId_3 = src.EffectId_3;
			EffectPriority_3 = src.EffectPriority_3;
		} else {
			skillId = 0;
			name = null;
			explanation = null;
		}
	}


	/// <summary>スキルID</summary>
	public int SkillId
	{
		get{ return skillId; }
		set{ skillId = value; }
	}
	/// <summary>スキル名</summary>
	public string Name
	{
		get{ return name; }
		set{ name = value; }
	}
	/// <summary>説明文</summary>
	public string Explanation
	{
		get{ return explanation; }
		set{ explanation = value; }
	}
	/// <summary>効果タイプ</summary>
	public SkillAttackType	Type
	{
		// Unchecked cast: an int outside SkillAttackType comes back as that raw number, and the
		// same holds for TimingType, ActionType and ConditionType.
		get{ return (SkillAttackType)type; }
		set{ type = (int)value; }
	}

	/// <summary>発動タイミング(スキルマスタと一緒)</summary>
	public SkillTimingKind	TimingType
	{
		get{ return (SkillTimingKind)timingType; }
		set{ timingType = (int)value; }
	}

	/// <summary>行動アクション</summary>
	public ActionType ActionType
	{
		get { return (ActionType)actionType; }
		set { actionType = (int)value; }
	}

	/// <summary>発動条件タイプ</summary>
	public SkillConditionType	ConditionType
	{
		get{ return (SkillConditionType)conditionType; }
		set{ conditionType = (int)value; }
	}
	/// <summary>ゲージ消費量</summary>
	public int GaugeValue
	{
		get{ return gaugeValue; }
		set{ gaugeValue = value; }
	}
	/// <summary>発動確率</summary>
	public int ConditionRate
	{
		get{ return conditionRate; }
		set{ conditionRate = value; }
	}

	/// <summary>スキル冷却時間</summary>
	public int CoolTime
	{
		get{ return coolTime; }
		set{ coolTime = value; }
	}
	/// <summary>スキルエフェクト1</summary>
	public int EffectId_1
	{
		get{ return effectId_1; }
		set{ effectId_1 = value; }
	}
	/// <summary>スキルエフェクト優先度1</summary>
	public int EffectPriority_1
	{
		get{ return effectPriority_1; }
		set{ effectPriority_1 = value; }
	}
	/// <summary>スキルエフェクト2</summary>
	public int EffectId_2
	{
		get{ return effectId_2; }
		set{ effectId_2 = value; }
	}
	/// <summary>スキルエフェクト優先度2</summary>
	public int EffectPriority_2
	{
		get{ return effectPriority_2; }
		set{ effectPriority_2 = value; }
	}
	/// <summary>スキルエフェクト3</summary>
	public int EffectId_3
	{
		get{ return effectId_3; }
		set{ effectId_3 = value; }
	}
	/// <summary>スキルエフェクト優先度3</summary>
	public int EffectPriority_3
	{
		get{ return effectPriority_3; }
		set{ effectPriority_3 = value; }
	}

/// <summary>保存されているデータを読み込んだ後に呼ばれる</summary>
public void OnAfterDeserialize()
{
}

/// <summary>データを保存する直前に呼ばれる</summary>
public void OnBeforeSerialize()
{
}
}

}
