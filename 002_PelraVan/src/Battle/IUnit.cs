using PelraVan.Gem;

namespace PelraVan.Battle
{
    /// <summary>
    /// Read-only view of a battle unit's stats. Only SPD and TiesValue are settable through it, so
    /// those two may change during battle.
    /// </summary>
    public interface IUnit
    {
        /// <summary>
        /// 現在の行動モード
        /// </summary>
        ActivityMode CurrentActivityMode { get; }

        /// <summary>
        /// Lv
        /// </summary>
        int Level { get; }

        /// <summary>
        /// 最大HP
        /// </summary>
        int MaxHP { get; }

        /// <summary>
        /// ATK
        /// </summary>
        int ATK { get; }

        /// <summary>
        /// DEF
        /// </summary>
        int DEF { get; }

        /// <summary>
        /// SPD
        /// </summary>
        int SPD { get; set; }

        /// <summary>
        /// HitRate
        /// </summary>
        int HitRate { get; }

        /// <summary>
        /// CriticalRate
        /// </summary>
        int CriticalRate { get; }

        /// <summary>
        /// Carisma
        /// </summary>
        int Carisma { get; }

        /// <summary>
        /// 攻撃属性
        /// </summary>
        Attribute AttackAttribute { get; }

        /// <summary>
        /// 防御属性
        /// </summary>
        Attribute DefenceAttribute { get; }

        /// <summary>
        /// 攻撃タイプ
        /// (ユニットのタイプ：物理、魔法)
        /// </summary>
        AttackType AttackType { get; }

        /// <summary>
        /// 種族
        /// </summary>
        RaceType[] Race { get; }

        /// <summary>
        /// ユニットの絆値
        /// </summary>
        int TiesValue { get; set; }
        /// <summary>
        /// 出現情報
        /// </summary>
        UserQuestEncountData Encount { get; }
        /// <summary>
        /// 地域相性
        /// </summary>
        MstMonsterRegistData[] Regists { get; }

        /// <summary>
        /// UserUnit
        /// </summary>
        UserUnitData Unit { get; }

        /// <summary>
        /// オンモードのモンスターモデル
        /// </summary>
        int TopMonsterModel { get; }

        /// <summary>
        /// オフモードのモンスターモデル
        /// </summary>
        int BottomMonsterModel { get; }

        /// <summary>
        /// 攻撃アクションタイプ
        /// </summary>
        AttackActionType AttackActionType { get; }
    }
}
