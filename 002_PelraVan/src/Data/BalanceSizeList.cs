/*
 * Loads a size balance table keyed by the lower monster's size. Each row holds values for upper
 * sizes S, M and L. GetBalance returns the value for a given top and bottom pair. LoadJson clears
 * the table before reading "BalanceSizeList".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;
using PelraVan.Battle;

namespace PelraVan.Data
{
    /// <summary>
    /// サイズ相性バランス値表
    /// </summary>
    public class BalanceSizeList
    {
        /// <summary>
        /// バランスパラメータ定義クラス
        /// </summary>
        private class BalanceParam
        {
            public BalanceParam(SizeKind size, int balanceValue)
            {
                Size         = size;
                BalanceValue = balanceValue;
            }

            public SizeKind Size { get; private set; }
            public int      BalanceValue { get; private set; }
        }
         
        /// <summary>
        /// サイズ相性表からサイズパラメータを抽出するための辞書
        /// </summary>
        private Dictionary<SizeKind, IEnumerable<BalanceParam>> Dictionary = new Dictionary<SizeKind, IEnumerable<BalanceParam>>();

        /// <summary>
        /// バランス値を取得する
        /// </summary>
        public int GetBalance(SizeKind topMonsterSize, SizeKind bottomMonsterSize)
        {
            // The outer key is the bottom size and the inner match is the top size, so the
            // argument order matters. A bottom size with no row throws KeyNotFoundException, and a
            // top size other than S, M or L makes Single throw.
            return Dictionary[bottomMonsterSize].Single(a => a.Size == topMonsterSize).BalanceValue;
        }

        /// <summary>
        /// 優劣サイズ表を作る。
        /// </summary>
        public void LoadJson(JSONNode json)
        {
            // リセット
            Dictionary.Clear();

            var balances = json["BalanceSizeList"].Childs;
            foreach (var balance in balances)
            {
                // 優劣表
                SizeKind BottomMonsterSize = (SizeKind)Enum.Parse(typeof(SizeKind), balance["BottomMonsterSize"].Value);
                // 下モンスターのサイズに対する上モンスターのサイズの扱いバランス値
                var balanceParams = new List<BalanceParam>();
                // The columns TopMonsterSizeS, TopMonsterSizeM and TopMonsterSizeL map in fixed
                // order to sizes S, M and L.
                balanceParams.Add(new BalanceParam(SizeKind.S, balance["TopMonsterSizeS"].AsInt));
                balanceParams.Add(new BalanceParam(SizeKind.M, balance["TopMonsterSizeM"].AsInt));
                balanceParams.Add(new BalanceParam(SizeKind.L, balance["TopMonsterSizeL"].AsInt));

                // A second row for the same bottom size throws ArgumentException.
                Dictionary.Add(BottomMonsterSize, balanceParams);
            }
        }
    }
}
