/*
 * Holds one record of skill parameters as Unity-serialized fields. Each column is a protected
 * [SerializeField] int or string, and a public property reads or writes it. Where a column has an
 * enum type, the property casts the stored int on every read and write. There is no range check,
 * so a stored 99 comes back as (SecretBookRarityKind)99 even if no member has that value. The
 * parameterless constructor keeps the field-initializer defaults and then calls Init. The copy
 * constructor duplicates another instance field by field. Both serialization callbacks are empty
 * because every column is a type Unity stores directly.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    /// <summary>
    /// Only fields marked [SerializeField] are written, so the properties hold no data of their
    /// own. Unity matches stored data to fields by field name, so renaming any of these fields
    /// stops existing data from loading into it.
    /// </summary>
    [System.Serializable]
    //!愛PassingSkillParamLottery}テーブル
    public class MstPassingSkillParamLottery : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛skillId}
        /// </summary>
        [SerializeField]
        protected int	id;


        //!愛skillId}setter
        public int		Id			{ get { return id; } set { this.id = value; } }

        /// <summary>
        /// 賜レアリティ
        /// </summary>
        [SerializeField]
        protected int	rarity;

        //!賜レアリティsetter
        public SecretBookRarityKind Rarity	{ get { return (SecretBookRarityKind)rarity; } set { this.rarity = (int)value; } }

        /// <summary>
        /// 賜攻撃属性
        /// </summary>
        [SerializeField]
        protected int	attackType	= 1;

        //!賜攻撃属性setter
        public AttackType AttackType	{ get { return (AttackType)attackType; } set { this.attackType = (int)value; } }

        /// <summary>
        /// 賜説明文
        /// </summary>
        [SerializeField]
        protected string	explanation;

        //!賜説明文setter
        public string	Explanation	{ get { return explanation; } set { this.explanation = value; } }

        /// <summary>
        /// 賜クールタイム
        /// </summary>
        [SerializeField]
        protected int	coolTime	= 100;

        //!賜クールタイムsetter
        public int		CoolTime	{ get { return coolTime; } set { this.coolTime = value; } }

        /// <summary>
        /// 賜スキル発動タイミング
        /// </summary>
        [SerializeField]
        protected int	timingType	= 1;

        //!賜スキル発動タイミングsetter
        public SkillTimingKind		TimingType	{ get { return (SkillTimingKind)timingType; } set { this.timingType = (int)value; } }

        /// <summary>
        /// 賜アクション種類
        /// </summary>
        [SerializeField]
        protected int	actionType;

        //!賜アクション種類setter
        public ActionType		ActionType		{ get { return (ActionType)actionType; } set { this.actionType = (int)value; } }

        /// <summary>
        /// 賜発動条件種類
        /// </summary>
        [SerializeField]
        protected int	conditionType;

        //!賜発動条件種類setter
        public SkillConditionType	ConditionType	{ get { return (SkillConditionType)conditionType; } set { this.conditionType = (int)value; } }

        /// <summary>
        /// 賜発動ゲージ量
        /// </summary>
        [SerializeField]
        protected int	gaugeValue	= 1;

        //!賜発動ゲージ量setter
        public int		GaugeValue	{ get { return gaugeValue; } set { this.gaugeValue = value; } }

        /// <summary>
        /// 賜バトルスキル発動条件1
        /// </summary>
        [SerializeField]
        protected int	conditionRate;

        //!賜バトルスキル発動条件1setter
        public int		ConditionRate	{ get { return conditionRate; } set { this.conditionRate = value; } }

        /// <summary>
        /// 賜効果1
        /// </summary>
        [SerializeField]
        protected int	effectId_1;

        //!賜効果1setter
        public int		EffectId_1	{ get { return effectId_1; } set { this.effectId_1 = value; } }

        /// <summary>
        /// 賜効果1発動確率
        /// </summary>
        [SerializeField]
        protected int	effectPriority_1	= 1;

        //!賜効果1発動確率setter
        public int		EffectPriority_1	{ get { return effectPriority_1; } set { this.effectPriority_1 = value; } }

        /// <summary>
        /// 賜効果2
        /// </summary>
        [SerializeField]
        protected int	effectId_2;

        //!賜効果2setter
        public int		EffectId_2	{ get { return effectId_2; } set { this.effectId_2 = value; } }

        /// <summary>
        /// 賜効果2発動確率
        /// </summary>
        [SerializeField]
        protected int	effectPriority_2	= 1;

        //!賜効果2発動確率setter
        public int		EffectPriority_2	{ get { return effectPriority_2; } set { this.effectPriority_2 = value; } }

        /// <summary>
        /// 賜効果3
        /// </summary>
        [SerializeField]
        protected int	effectId_3;

        //!賜効果3setter
        public int		EffectId_3	{ get { return effectId_3; } set { this.effectId_3 = value; } }

        /// <summary>
        /// 賜効果3発動確率
        /// </summary>
        [SerializeField]
        protected int	effectPriority_3	= 1;

        //!賜効果3発動確率setter
        public int		EffectPriority_3	{ get { return effectPriority_3; } set { this.effectPriority_3 = value; } }

        /// <summary>
        /// Field initializers run before this body. A new instance therefore starts with coolTime
        /// 100, and with attackType, timingType, gaugeValue and the three effectPriority fields at
        /// 1. All other ints start at 0 and explanation starts null. Any value Init assigns to
        /// these fields then takes precedence over the initializer.
        /// </summary>
        public MstPassingSkillParamLottery()
        {
            Init();
        }

        /// <summary>
        /// Copies all sixteen fields one to one without calling Init, so the copy matches the
        /// source exactly. A null src throws NullReferenceException at the first read. A column
        /// added to the class must also be added here, or copies get its initializer default
        /// instead of the source value.
        /// </summary>
        public MstPassingSkillParamLottery(MstPassingSkillParamLottery src)
        {
            this.id	= src.id;
            this.rarity	= src.rarity;
            this.attackType	= src.attackType;
            // The string is copied by reference, which keeps the two instances independent because
            // strings are immutable.
            this.explanation	= src.explanation;
            this.coolTime	= src.coolTime;
            this.timingType	= src.timingType;
            this.actionType	= src.actionType;
            this.conditionType	= src.conditionType;
            this.gaugeValue	= src.gaugeValue;
            this.conditionRate	= src.conditionRate;
            // The effect fields form three id/priority pairs, and each id is copied next to its
            // own priority so the pairing stays intact.
            this.effectId_1	= src.effectId_1;
            this.effectPriority_1	= src.effectPriority_1;
            this.effectId_2	= src.effectId_2;
            this.effectPriority_2	= src.effectPriority_2;
            this.effectId_3	= src.effectId_3;
            this.effectPriority_3	= src.effectPriority_3;
        }

        /// <summary>
        /// Unity calls this after each load because the class implements
        /// ISerializationCallbackReceiver, but no column needs converting, so the body is empty.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
