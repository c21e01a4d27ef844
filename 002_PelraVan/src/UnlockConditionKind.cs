namespace PelraVan
{
    /// <summary>
    /// ミッション解放条件タイプ
    /// </summary>
    public enum UnlockConditionKind
    {
        /// <summary>
        /// 設定なし
        /// </summary>
        None =0,

        /// <summary>
        /// 特定レベル
        /// </summary>
        Level = 1,

        /// <summary>
        /// クエストのクリア
        /// </summary>
        Quest = 2,
    }
}
