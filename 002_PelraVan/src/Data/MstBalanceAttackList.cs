/*
 * Loads "BalanceAttackList" rows into BalanceAttackParam records keyed by their Balance value.
 * Each record gives the attack range and totter effect for that balance. LoadJson does not clear
 * Data, so reloading rows with the same balance throws.
 */
using SimpleJSON;
using PelraVan.Battle;

namespace PelraVan.Data
{
    public class MstBalanceAttackList : BaseMstData<BalanceAttackParam>
    {
        public MstBalanceAttackList() 
        {
        }

        /// <summary>
        /// The balance is used as a direct key with no clamping, so a value with no row throws
        /// KeyNotFoundException.
        /// </summary>
        public BalanceAttackParam GetAttackEffectParam(int balance)
        {
            return Data[balance];
        }

        public override void LoadJson(JSONNode json)
        {
            var balanceAttackList = json["BalanceAttackList"].Childs;
            foreach (var effect in balanceAttackList)
            {
                var balanceAttackParam = new BalanceAttackParam(
                    effect["Balance"].AsInt,
                    effect["AttackMin"].AsInt,
                    effect["AttackMax"].AsInt,
                    effect["TotterEffect"].AsInt);
                // A duplicate Balance value throws ArgumentException.
                Data.Add(balanceAttackParam.Balance, balanceAttackParam);
            }
        }
    }
    
    /// <summary>
    /// 攻撃エフェクト用バランス値パラメータ
    /// </summary>
    public class BalanceAttackParam
    {
        public BalanceAttackParam(int balance, int attackMin, int attackMax, int totterEffect)
        {
            Balance     = balance;
            AttackMin   = attackMin;
            AttackMax   = attackMax;
            TotterEffect= totterEffect;
        }

        /// <summary> バランス値 </summary>
        public int Balance { get; private set; }
        /// <summary> 最小値 </summary>
        public int AttackMin { get; private set; }
        /// <summary >最大値</summary>
        public int AttackMax { get; private set; }
        /// <summary> よろめき時エフェクト値</summary>
        public int TotterEffect { get; private set; }
    }


}
