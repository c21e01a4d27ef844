namespace PelraVan.GuruguruScout.MiniGame
{
    /// <summary>
    /// 連続挑戦の種類
    /// </summary>
    public enum ContinueType
    {
        Null = 0,      // 設定なし
        ExtendTimeLimit = 1,  // 制限時間の延長
        InheritHeartValue = 2,  // ハートの継続

        /// <summary>
        /// 上記２つと確率で続行
        /// </summary>
        InheritProbability = 3,
    }
}
