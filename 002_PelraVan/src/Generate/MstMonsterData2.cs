/*
 * Holds one monster row of thirty-two Int32 fields: five ids, number and cost, three ints exposed
 * as SizeKind, TemperamentKind and AttackType, five min/max stat pairs, and three skill slots with
 * four values each. Every property is a plain get/set over its field, with enum casts for the
 * three typed ones; nothing here computes, validates or orders the values. The copy constructor
 * duplicates all thirty-two fields, so it must grow with the field list. The serialization hooks
 * are empty.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Monster row: ids, book number, cost, size, temperament, attack type, stat ranges and skills.
    /// </summary>
    [Serializable]
    public class MstMonsterData2 : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// monsterId is stored like any other int; nothing in this class checks that it is unique
        /// or non-zero.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 monsterId;
        /// <summary>
        /// Same name and type as the id field of MstMonsterBaseData; no lookup between the two rows
        /// happens in this class.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 monsterBaseId;
        /// <summary>
        /// monsterResourceId, exchangeId and raiseId are stored and returned unchanged; what they
        /// refer to is not resolved here.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 monsterResourceId;
        [UnityEngine.SerializeField]
        protected System.Int32 exchangeId;
        [UnityEngine.SerializeField]
        protected System.Int32 raiseId;
        /// <summary>
        /// number and cost are plain Int32 with no range check, so negative values load and read
        /// back as they are.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 number;
        [UnityEngine.SerializeField]
        protected System.Int32 cost;
        /// <summary>
        /// size, temperament and typeAtk stay int so Unity serializes numbers; only their
        /// properties turn them into enum values.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 size;
        [UnityEngine.SerializeField]
        protected System.Int32 temperament;
        [UnityEngine.SerializeField]
        protected System.Int32 typeAtk;
        /// <summary>
        /// Stats come in min/max pairs; nothing enforces hpMin &lt;= hpMax, so a row with hpMin 120
        /// and hpMax 100 loads and returns both numbers unchanged.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 hpMin;
        [UnityEngine.SerializeField]
        protected System.Int32 hpMax;
        [UnityEngine.SerializeField]
        protected System.Int32 atkMin;
        [UnityEngine.SerializeField]
        protected System.Int32 atkMax;
        [UnityEngine.SerializeField]
        protected System.Int32 defMin;
        [UnityEngine.SerializeField]
        protected System.Int32 defMax;
        [UnityEngine.SerializeField]
        protected System.Int32 spdMin;
        [UnityEngine.SerializeField]
        protected System.Int32 spdMax;
        /// <summary>
        /// Accuracy closes the five pairs: hp, atk, def, spd and accuracy, each with a separate Min
        /// and Max field.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 accuracyMin;
        [UnityEngine.SerializeField]
        protected System.Int32 accuracyMax;
        /// <summary>
        /// Each skill slot has an id and three condition fields, CondLevel, CondTies and
        /// CondQuestId; nothing in this class evaluates the conditions or links them to one
        /// another.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 skill_1_Id;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_1_CondLevel;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_1_CondTies;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_1_CondQuestId;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_2_Id;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_2_CondLevel;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_2_CondTies;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_2_CondQuestId;
        /// <summary>
        /// The slots are separate named fields, not an array, so a fourth slot needs four new
        /// fields, four properties and four copy lines.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 skill_3_Id;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_3_CondLevel;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_3_CondTies;
        [UnityEngine.SerializeField]
        protected System.Int32 skill_3_CondQuestId;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterData2() :
            base()
        {
            // Only this constructor calls the inherited Init; the copy constructor below fills
            // every field from src instead.
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterData2(MstMonsterData2 src) :
            base()
        {
            // Copies fields in declaration order; a null src throws NullReferenceException on this
            // first assignment.
            this.monsterId = src.monsterId;
            this.monsterBaseId = src.monsterBaseId;
            this.monsterResourceId = src.monsterResourceId;
            this.exchangeId = src.exchangeId;
            this.raiseId = src.raiseId;
            this.number = src.number;
            this.cost = src.cost;
            this.size = src.size;
            this.temperament = src.temperament;
            this.typeAtk = src.typeAtk;
            this.hpMin = src.hpMin;
            this.hpMax = src.hpMax;
            this.atkMin = src.atkMin;
            this.atkMax = src.atkMax;
            this.defMin = src.defMin;
            this.defMax = src.defMax;
            this.spdMin = src.spdMin;
            this.spdMax = src.spdMax;
            this.accuracyMin = src.accuracyMin;
            this.accuracyMax = src.accuracyMax;
            this.skill_1_Id = src.skill_1_Id;
            this.skill_1_CondLevel = src.skill_1_CondLevel;
            this.skill_1_CondTies = src.skill_1_CondTies;
            this.skill_1_CondQuestId = src.skill_1_CondQuestId;
            this.skill_2_Id = src.skill_2_Id;
            this.skill_2_CondLevel = src.skill_2_CondLevel;
            this.skill_2_CondTies = src.skill_2_CondTies;
            this.skill_2_CondQuestId = src.skill_2_CondQuestId;
            this.skill_3_Id = src.skill_3_Id;
            this.skill_3_CondLevel = src.skill_3_CondLevel;
            this.skill_3_CondTies = src.skill_3_CondTies;
            // Last of the thirty-two assignments; a field added to the class without a line here
            // keeps its default of 0 in copies.
            this.skill_3_CondQuestId = src.skill_3_CondQuestId;
        }

        public System.Int32 MonsterId
        {
            get { return this.monsterId; }
            set { this.monsterId = value; }
        }

        public System.Int32 MonsterBaseId
        {
            get { return this.monsterBaseId; }
            set { this.monsterBaseId = value; }
        }

        public System.Int32 MonsterResourceId
        {
            get { return this.monsterResourceId; }
            set { this.monsterResourceId = value; }
        }

        public System.Int32 ExchangeId
        {
            get { return this.exchangeId; }
            set { this.exchangeId = value; }
        }

        public System.Int32 RaiseId
        {
            get { return this.raiseId; }
            set { this.raiseId = value; }
        }

        public System.Int32 Number
        {
            get { return this.number; }
            set { this.number = value; }
        }

        public System.Int32 Cost
        {
            get { return this.cost; }
            set { this.cost = value; }
        }

        public SizeKind Size
        {
            // Any int casts to SizeKind without error, so an unnamed size value reads back as that
            // bare number.
            get { return (SizeKind)this.size; }
            set { this.size = (int)value; }
        }

        public TemperamentKind Temperament
        {
            // Uses the same raw cast as MstItemData.Temperament, so the same stored int yields the
            // same TemperamentKind member in both tables.
            get { return (TemperamentKind)this.temperament; }
            set { this.temperament = (int)value; }
        }

        public AttackType TypeAtk
        {
            // The field is named typeAtk while the property type is AttackType; only the field
            // name matters to serialized data.
            get { return (AttackType)this.typeAtk; }
            set { this.typeAtk = (int)value; }
        }

        public System.Int32 HpMin
        {
            // Min and max properties are set independently; setting HpMin above HpMax is accepted
            // without error.
            get { return this.hpMin; }
            set { this.hpMin = value; }
        }

        public System.Int32 HpMax
        {
            get { return this.hpMax; }
            set { this.hpMax = value; }
        }

        public System.Int32 AtkMin
        {
            get { return this.atkMin; }
            set { this.atkMin = value; }
        }

        public System.Int32 AtkMax
        {
            get { return this.atkMax; }
            set { this.atkMax = value; }
        }

        public System.Int32 DefMin
        {
            get { return this.defMin; }
            set { this.defMin = value; }
        }

        public System.Int32 DefMax
        {
            get { return this.defMax; }
            set { this.defMax = value; }
        }

        public System.Int32 SpdMin
        {
            get { return this.spdMin; }
            set { this.spdMin = value; }
        }

        public System.Int32 SpdMax
        {
            get { return this.spdMax; }
            set { this.spdMax = value; }
        }

        public System.Int32 AccuracyMin
        {
            get { return this.accuracyMin; }
            set { this.accuracyMin = value; }
        }

        public System.Int32 AccuracyMax
        {
            get { return this.accuracyMax; }
            set { this.accuracyMax = value; }
        }

        public System.Int32 Skill_1_Id
        {
            get { return this.skill_1_Id; }
            set { this.skill_1_Id = value; }
        }

        /// <summary>
        /// Condition values are returned exactly as loaded; comparing them with a monster's level
        /// or state is left to callers.
        /// </summary>
        public System.Int32 Skill_1_CondLevel
        {
            get { return this.skill_1_CondLevel; }
            set { this.skill_1_CondLevel = value; }
        }

        public System.Int32 Skill_1_CondTies
        {
            get { return this.skill_1_CondTies; }
            set { this.skill_1_CondTies = value; }
        }

        public System.Int32 Skill_1_CondQuestId
        {
            get { return this.skill_1_CondQuestId; }
            set { this.skill_1_CondQuestId = value; }
        }

        public System.Int32 Skill_2_Id
        {
            get { return this.skill_2_Id; }
            set { this.skill_2_Id = value; }
        }

        public System.Int32 Skill_2_CondLevel
        {
            get { return this.skill_2_CondLevel; }
            set { this.skill_2_CondLevel = value; }
        }

        public System.Int32 Skill_2_CondTies
        {
            get { return this.skill_2_CondTies; }
            set { this.skill_2_CondTies = value; }
        }

        public System.Int32 Skill_2_CondQuestId
        {
            get { return this.skill_2_CondQuestId; }
            set { this.skill_2_CondQuestId = value; }
        }

        public System.Int32 Skill_3_Id
        {
            get { return this.skill_3_Id; }
            set { this.skill_3_Id = value; }
        }

        public System.Int32 Skill_3_CondLevel
        {
            get { return this.skill_3_CondLevel; }
            set { this.skill_3_CondLevel = value; }
        }

        public System.Int32 Skill_3_CondTies
        {
            get { return this.skill_3_CondTies; }
            set { this.skill_3_CondTies = value; }
        }

        public System.Int32 Skill_3_CondQuestId
        {
            get { return this.skill_3_CondQuestId; }
            set { this.skill_3_CondQuestId = value; }
        }

        /// <summary>
        /// Thirty-two Int32 fields need no conversion, so both hooks are empty; Unity calls them
        /// whenever it serializes or deserializes this row.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
