namespace PelraVan.Battle
{
    //攻撃成功率に対しての判定
    public enum SuccessfulDecision
    {
        None = 0,    //なし
        Small = 1,   //微
        Medium = 2,  //中
        Large = 3,   //大
        /// <summary>
        /// Crytical means an attack success rate of 100 percent.
        /// </summary>
        Crytical = 4   //クリティカル: 攻撃成功率100%
    }
}
