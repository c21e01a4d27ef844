namespace PelraVan.Tutorial
{
    //グルグルスカウトチュートリアルの進行状態
    public enum SCOUTGAME_STEP
    {
        /// <summary>
        /// Names with a leading underscore are talk or guidance steps. GameStart and Hit are plain
        /// play phases.
        /// </summary>
        None = 0,

        _Show = 1,    // タイプ選択の説明
        _Talk_1 = 2,  // ゲームシーン説明
        _Start = 3,   // ゲームスタート！
        _Talk_2 = 4,  // チュートリアル開始の説明
        _TalkEnd = 5, // スカウト開始

        GameStart = 6, // ゲームスタート
        Hit = 7,    // 的に当たるまで

        _TapItemButton = 8, // アイテムボタンを押してください
        _TapItemCake = 9,   // ケーキを選択してください
        _TapUseItem = 10,   // このケーキを装着させてください
        _UsingItem = 11,    // ケーキを装着して戻ってきた
        _TapUseItemDialog = 12, // アイテムを使用しました
        _ThrowItem = 13,    // ケーキを飛ばそう
        _EffectItem = 14,   // ケーキの効果が発揮される
        // 結果
        _ResultStart = 100, //　スカウトおめでとう、リザルトを表示
        _Flaver = 101,      //　フレーバー説明
        _Detail = 102,      //　敵情報説明
        _Share = 103,       //　かここのを仲間に説明
        _Reward_1 = 104,      //　報酬の説明
        _Reward_2 = 105,
    }

    //チュートリアルダイアログの表示タイプ
    public enum TutorialDialogType
    {
        BattleWindow = 0,   // 小窓
        MenuWindow = 1,     // 大窓
        ModalDialog = 2,    // 全面窓
    }
}
