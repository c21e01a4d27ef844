namespace PelraVan.Gem
{
    /// <summary>
    /// グループ
    /// </summary>
    public enum GemGroup
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,

        /// <summary>
        /// 属性
        /// </summary>
        Attribute = 1,

        /// <summary>
        /// 回復
        /// </summary>
        Heal = 2,

        /// <summary>
        /// ボム
        /// </summary>
        Bomb = 3,
        
        /// <summary>
        /// トラップ
        /// </summary>
        Trap = 4
    }

    /// <summary>
    /// ジェムタイプ
    /// </summary>
    public enum GemType
    {
        /// <summary>
        /// Null
        /// </summary>
        Null = 0,

        /// <summary>
        /// 火属性
        /// </summary>
        Fire = 1,

        /// <summary>
        /// 水属性
        /// </summary>
        Water = 2,

        /// <summary>
        /// 風属性
        /// </summary>
        Forest = 3,

        /// <summary>
        /// 光属性
        /// </summary>
        Light = 4,

        /// <summary>
        /// 闇属性
        /// </summary>
        Dark = 5,

        /// <summary>
        /// 回復性
        /// </summary>
        Heal = 6,

        /// <summary>
        /// ブラックボム
        /// </summary>
        BlackBomb = 7,

        /// <summary>
        /// レッドボム
        /// </summary>
        RedBomb = 8,

        /// <summary>
        /// イエローボム
        /// </summary>
        YellowBomb = 9,

        /// <summary>
        /// 炸裂
        /// </summary>
        TrapBomb = 10,

        /// <summary>
        /// ゲージ半減
        /// </summary>
        TrapGaugeDown = 11,

        /// <summary>
        /// 火傷
        /// </summary>
        TrapFire = 12,

        /// <summary>
        /// 束縛
        /// </summary>
        TrapSticky = 13,

        /// <summary>
        /// 睡眠
        /// </summary>
        TrapSleepy = 14,

        /// <summary>
        /// 麻痺
        /// </summary>
        TrapNumb = 15,

        /// <summary>
        /// 毒
        /// </summary>
        TrapPoison = 16,
    }

    /// <summary>
    /// 通常ジェム出現率タイプ
    /// </summary>
    public enum NormalGemRateType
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
        /// 防御
        /// </summary>
        Defense = 2,

        /// <summary>
        /// 特殊
        /// </summary>
        Other = 3,

        /// <summary>
        /// 回復
        /// </summary>
        Heal = 4
    }

    /// <summary>
    /// 特殊ジェム出現率タイプ
    /// </summary>
    public enum SpecialGemRateType
    {
        /// <summary>
        /// ボム（黒）
        /// </summary>
        BlackBomb = GemType.BlackBomb,

        /// <summary>
        /// ボム（赤）
        /// </summary>
        RedBomb = GemType.RedBomb,

        /// <summary>
        /// ボム（黄）
        /// </summary>
        YellowBomb = GemType.YellowBomb,
    }
}
