namespace PelraVan.Battle
{
    /// <summary>
    /// ユニットのポジション
    /// </summary>
    public enum UnitIndex
    {
        /// <summary>
        /// 設定なし
        /// </summary>
        None = 0,

        /// <summary>
        /// プレイヤー1
        /// </summary>
        Player1 = 1,

        /// <summary>
        /// プレイヤー2
        /// </summary>
        Player2 = 2,

        /// <summary>
        /// プレイヤー3
        /// </summary>
        Player3 = 3,

        /// <summary>
        /// 敵1
        /// </summary>
        Enemy1 = 4,

        /// <summary>
        /// 敵2
        /// </summary>
        Enemy2 = 5,

        /// <summary>
        /// 敵3
        /// </summary>
        Enemy3 = 6,
    }
}
