/*
 * Activity modes a unit can be in, and the condition type that switches between them.
 */
namespace PelraVan.Battle
{
    //-----------------------------
    //行動モードの切り替え条件
    //-----------------------------
    public enum ActivityModeChangeCondition
    {
        None, //なし
        HP,   //モンスターのHPが閾値以上/以下になったら
    }

    //-----------------------------
    //行動モード
    //-----------------------------
    public enum ActivityMode
    {
        /// <summary>
        /// Zero, so an unset field reads as None.
        /// </summary>
        None = 0,
        Cooperation = 1,            //協力
        Top = 2,                    //オン
        Bottom = 3,                 //オフ
    }
}
