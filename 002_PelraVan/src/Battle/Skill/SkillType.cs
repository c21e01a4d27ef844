namespace PelraVan.Battle.Skill
{
    /// <summary>
    /// ターゲットのタイプ
    /// </summary>
    public enum TargetType
    {
        /// <summary>
        /// 設定なし
        /// </summary>
        None = 0,

        /// <summary>
        /// 敵
        /// </summary>
        Enemy = 1,

        /// <summary>
        /// プレイヤー
        /// </summary>
        Player = 2,

        /// <summary>
        /// ボス
        /// </summary>
        Boss = 3,
    }

    /// <summary>
    /// 効果タイプ
    /// </summary>
    public enum EffectType
    {
        /// <summary>
        /// 設定なし
        /// </summary>
        None = 0,

        /// <summary>
        /// 自属性攻撃
        /// </summary>
        MyAttributeAttack = 1,

        /// <summary>
        /// 攻撃力UP、DOWN
        /// </summary>
        ChangeAtk = 2,

        /// <summary>
        /// ダメージ加算、減算
        /// </summary>
        ChangeDamage = 3,

        /// <summary>
        /// 命中率UP、DOWN
        /// </summary>
        ChangeHitRate = 4,

        /// <summary>
        /// 防御力UP、DOWN
        /// </summary>
        ChangeDef = 5,

        /// <summary>
        /// ダメージ固定
        /// </summary>
        FixingDamage = 6,
    }

    /// <summary>
    /// スキル範囲タイプ
    /// </summary>
    public enum AreaType
    {
        /// <summary>
        /// 設定なし
        /// </summary>
        None = 0,

        /// <summary>
        /// 通常
        /// </summary>
        Simple = 1,

        /// <summary>
        /// 全体
        /// </summary>
        All = 2,
    }

    /// <summary>
    /// スキルタイプ
    /// </summary>
    public enum SkillType
    {
        /// <summary>
        /// 設定なし
        /// </summary>
        None = 0,

        /// <summary>
        /// 攻撃
        /// </summary>
        Attack = 1,

        /// <summary>
        /// 補助
        /// </summary>
        Support = 2,
        
        /// <summary>
        /// 反撃
        /// </summary>
        Counter = 3,

        /// <summary>
        /// 特殊行動
        /// </summary>
        Special = 4,

        /// <summary>
        /// ボススキル
        /// </summary>
        Boss = 5,
    }

    /// <summary>
    /// スキルの発動条件
    /// </summary>
    public enum Condition
    {
        /// <summary>
        /// 条件なし
        /// </summary>
        None,

        /// <summary>
        /// スキルゲージがMAX
        /// </summary>
        SkillGaugeMax,

        /// <summary>
        /// ボスが行動したときに
        /// </summary>
        BossSkillExecute,

        /// <summary>
        /// 確率で発動
        /// </summary>
        RandomIfProbability,

        /// <summary>
        /// ボススキルのカウンターがMAX
        /// </summary>
        BossSkillCounterMax,
    }

    /// <summary>
    /// 発動タイミング
    /// </summary>
    public enum ExecuteTiming
    {
        /// <summary>
        /// なし
        /// </summary>
        None,

        /// <summary>
        /// プレイヤーによる発動
        /// </summary>
        Manual,

        /// <summary>
        /// ターン開始時
        /// </summary>
        UnitTurnStart,

        /// <summary>
        /// 敵のスキルによる発動
        /// </summary>
        BossSkillExecute,

        /// <summary>
        /// ボススキルの実行時
        /// </summary>
        ActionBossSkill,

        /// <summary>
        /// バトル開始時
        /// </summary>
        BattleStart,
    }
}
