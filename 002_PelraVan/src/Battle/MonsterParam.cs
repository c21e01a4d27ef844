/*
 * Holds one monster's battle parameters as a plain record: the constructor stores every argument
 * unchanged and the properties only read them back, so the values stay fixed once built.
 */
using PelraVan.Gem;

namespace PelraVan.Battle
{
    /// <summary>
    /// The battle parameters of a prototype-sheet monster, as Data.MstMonsterData reads them.
    /// </summary>
    public class MonsterParam
    {
        /// <summary>
        /// Where the monster stands in a unit.
        /// </summary>
        public enum PositionType
        {
            None,
            Top,
            Bottom,
        }

        /// <summary>
        /// The constructor takes the arguments in the same order as the properties below and
        /// performs no checks, so any null, zero or negative value is kept as given.
        /// </summary>
        public MonsterParam(PositionType position, MonsterTemperament temperament, SizeKind size, int level, int hp, int atk, int def, int spd,
            int hitRate, int critRate, int supportRate, int tiesValue, Attribute attribute, int skillId, int skillCounter,
            ActionPatternsParam actionPatterns, SpecialGemData specialGem, Attribute[] attributeTurn)
        {
            Position = position;
            Temperament = temperament;
            Size = size;
            Level = level;
            HP = hp;
            ATK = atk;
            DEF = def;
            SPD = spd;
            HitRate = hitRate;
            CritRate = critRate;
            SupportRate = supportRate;
            TiesValue = tiesValue;
            Attribute = attribute;
            SkillID = skillId;
            SkillCounter = skillCounter;
            ActionPatterns = actionPatterns;
            SpecialGem = specialGem;
            // The array reference itself is stored, so later changes to its elements through the
            // caller's reference also show here.
            AttributeTurn = attributeTurn;
        }

        /// <summary>
        /// Each setter is private, so code outside this class can only read these values.
        /// </summary>
        public PositionType Position { get; private set; }
        public MonsterTemperament Temperament { get; private set; }
        public SizeKind Size { get; private set; }
        public int Level { get; private set; }
        public int HP { get; private set; }
        public int ATK { get; private set; }
        public int DEF { get; private set; }
        public int SPD { get; private set; }
        public int HitRate { get; private set; }
        public int CritRate { get; private set; }
        public int SupportRate { get; private set; }
        public int TiesValue { get; private set; }
        public Attribute Attribute { get; private set; }
        public int SkillID { get; private set; }
        public int SkillCounter { get; private set; }
        /// <summary>
        /// Keeps the action pattern row in its JSON form (ActionPatternsParam.Source), not turned
        /// into actions.
        /// </summary>
        public ActionPatternsParam ActionPatterns { get; private set; }
        public SpecialGemData SpecialGem { get; private set; }
        public Attribute[] AttributeTurn { get; private set; }
    }
}
