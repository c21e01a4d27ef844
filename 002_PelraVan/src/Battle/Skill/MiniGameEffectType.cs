namespace PelraVan.Battle.Skill
{
    /// <summary>
    /// ミニゲーム効果タイプ
    /// </summary>
    public enum MiniGameEffectType
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,

        /// <summary>
        /// 引数1で指定するパラメータを1追加する
        /// 引数2でパラメータが指定範囲を超えないようにするかを指定
        /// </summary>
        Effect1Value1Plus = 1,
    }

    /// <summary>
    /// ミニゲーム発行タイプ
    /// </summary>
    public enum MiniGameType
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,

        /// <summary>
        /// ①スラッシュ
        /// </summary>
        Slash = 1,
        
        /// <summary>
        /// ②チャージ
        /// </summary>
        Charge = 2,
        
        /// <summary>
        /// ③スクレープ
        /// </summary>
        Scrape = 3,
        
        /// <summary>
        /// ④エナジー
        /// </summary>
        Energy = 4,
        
        /// <summary>
        /// ⑤ブロー
        /// </summary>
        Blow = 5,
        
        /// <summary>
        /// ⑥エスパー
        /// </summary>
        Esper = 6,
    }
}
