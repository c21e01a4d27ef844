namespace PelraVan.Battle
{
    /// <summary>
    /// 安定度を変動させる処理
    /// </summary>
    public enum StabilityChangeType
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,

        /// <summary>
        /// 単体攻撃ダメージを受けたとき
        /// </summary>
        AttackDamage = 1,

        /// <summary>
        /// スキルでダメージを受けたとき
        /// </summary>
        SkillDamage = 2,

        /// <summary>
        /// 状態変化を受けたとき
        /// </summary>
        ChangeEffect = 3,

        /// <summary>
        /// 回復処理を受けたとき
        /// </summary>
        Recovery = 4
    }
}
