/*
 * Holds one skill effect record as plain ints plus one string, kept in Unity-serialized fields and
 * exposed through properties. The enum-typed properties cast the stored int both ways without any
 * check, so a number read from data comes back as that enum value even when the enum names no such
 * member. A new instance comes from the parameterless constructor, which runs Init from the
 * JSONSerialize base, or from the copy constructor, which duplicates every field. Both
 * serialization callbacks are empty, so the fields are written and read exactly as stored.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstSkillEffectData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int skillEffectId;
		
		[UnityEngine.SerializeField]
		protected int skillEffectType;
		
		[UnityEngine.SerializeField]
		protected int attribute;
		
		[UnityEngine.SerializeField]
		protected int attackType;
		
		[UnityEngine.SerializeField]
		protected int race;
		
		[UnityEngine.SerializeField]
		protected int parameter;
		
		[UnityEngine.SerializeField]
		protected int targetType = 2;
		
		[UnityEngine.SerializeField]
		protected int targetRange = 1;
		
		[UnityEngine.SerializeField]
		protected int powerType;
		
		[UnityEngine.SerializeField]
		protected int power;
		
		[UnityEngine.SerializeField]
		protected int powerType_2;
		
		[UnityEngine.SerializeField]
		protected int power_2;
		
		[UnityEngine.SerializeField]
		protected int effectCount;
		
		[UnityEngine.SerializeField]
		protected int attackTurns;
		
		[UnityEngine.SerializeField]
		protected int accuracyProbability = 100;
		
		[UnityEngine.SerializeField]
		protected string skillResourceName;
		
		public MstSkillEffectData()
		{
			// Runs after the field initializers, so the defaults above are already in place when
			// Init is called.
			Init();
		}

		/// <summary>
		/// Assigns all sixteen fields from src one by one and does not call Init. A null src throws
		/// NullReferenceException on the first read. The string field ends up referring to the same
		/// string as src, which cannot change.
		/// </summary>
		public MstSkillEffectData( MstSkillEffectData src )
		{
			this.skillEffectId = src.skillEffectId;
			this.skillEffectType = src.skillEffectType;
			this.attribute = src.attribute;
			this.attackType = src.attackType;
			this.race = src.race;
			this.parameter = src.parameter;
			this.targetType = src.targetType;
			this.targetRange = src.targetRange;
			this.powerType = src.powerType;
			this.power = src.power;
			this.powerType_2 = src.powerType_2;
			this.power_2 = src.power_2;
			this.effectCount = src.effectCount;
			this.attackTurns = src.attackTurns;
			this.accuracyProbability = src.accuracyProbability;
			this.skillResourceName = src.skillResourceName;
		}
		
		public int SkillEffectId
		{
			get { return skillEffectId; }
			set { this.skillEffectId = value; }
		}
		
		/// <summary>
		/// Example of the unchecked cast: a stored 7 is returned as (SkillEffectType)7 whether or
		/// not the enum defines it, and setting any enum value stores its int.
		/// </summary>
		public SkillEffectType SkillEffectType
		{
			get { return (SkillEffectType)skillEffectType; }
			set { this.skillEffectType = (int)value; }
		}
		
		public AttributeKind Attribute
		{
			get { return (AttributeKind)attribute; }
			set { this.attribute = (int)value; }
		}
		
		public SkillAttackType AttackType
		{
			get { return (SkillAttackType)attackType; }
			set { this.attackType = (int)value; }
		}
		
		public RaceType Race
		{
			get { return (RaceType)race; }
			set { this.race = (int)value; }
		}
		
		public SkillParamType Parameter
		{
			get { return (SkillParamType)parameter; }
			set { this.parameter = (int)value; }
		}
		
		public SkillTargetType TargetType
		{
			get { return (SkillTargetType)targetType; }
			set { this.targetType = (int)value; }
		}
		
		public SkillTargetRange TargetRange
		{
			get { return (SkillTargetRange)targetRange; }
			set { this.targetRange = (int)value; }
		}
		
		/// <summary>
		/// PowerType and PowerType_2 use the same SkilPowerType enum, and each sits beside a plain
		/// int power value; nothing in this class links a type to its power.
		/// </summary>
		public SkilPowerType PowerType
		{
			get { return (SkilPowerType)powerType; }
			set { this.powerType = (int)value; }
		}
		
		public int Power
		{
			get { return power; }
			set { this.power = value; }
		}
		
		public SkilPowerType PowerType_2
		{
			get { return (SkilPowerType)powerType_2; }
			set { this.powerType_2 = (int)value; }
		}
		
		public int Power_2
		{
			get { return power_2; }
			set { this.power_2 = value; }
		}
		
		public int EffectCount
		{
			get { return effectCount; }
			set { this.effectCount = value; }
		}
		
		public int AttackTurns
		{
			get { return attackTurns; }
			set { this.attackTurns = value; }
		}
		
		public int AccuracyProbability
		{
			get { return accuracyProbability; }
			set { this.accuracyProbability = value; }
		}
		
		public string SkillResourceName
		{
			get { return skillResourceName; }
			set { this.skillResourceName = value; }
		}
		
		/// <summary>
		/// Empty callbacks required by ISerializationCallbackReceiver; no conversion happens around
		/// Unity serialization.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
