/*
 * Loads a temperament balance table keyed by the lower monster's temperament. Each row holds a
 * value for each of five upper temperaments. GetBalance returns the value for a top and bottom
 * pair. LoadJson clears the table, then reads "BalanceTemperamentList", converting each bottom
 * label through StringConverter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;
using PelraVan.Battle;

namespace PelraVan.Data
{
    /// <summary>
    /// 性格相性バランス値表
    /// </summary>
    public class BalanceTemperamentList
    {
        /// <summary>
        /// バランスパラメータ定義クラス
        /// </summary>
        private class BalanceParam
        {
            public BalanceParam(MonsterTemperament temperament, int balanceValue)
            {
                Temperament         = temperament;
                BalanceValue        = balanceValue;
            }

            public MonsterTemperament Temperament { get; private set; }
            public int      BalanceValue { get; private set; }
        }

        /// <summary>
        /// 性格相性表から性格パラメータを抽出するための辞書
        /// </summary>
        private Dictionary<MonsterTemperament, IEnumerable<BalanceParam>> Dictionary = new Dictionary<MonsterTemperament, IEnumerable<BalanceParam>>();
        
        /// <summary>
        /// バランス値を取得する
        /// </summary>
        public int GetBalance(MonsterTemperament topMonsterTemperament, MonsterTemperament bottomMonsterTemperament)
        {
            // The outer key is the bottom temperament and the inner match is the top temperament.
            // A bottom temperament with no row throws KeyNotFoundException. A top temperament
            // outside the five stored kinds makes Single throw.
            return Dictionary[bottomMonsterTemperament].Single(a => a.Temperament == topMonsterTemperament).BalanceValue;
        }

        /// <summary>
        /// 性格相性表を作る。
        /// </summary>
        public void LoadJson(JSONNode json)
        {
            // リセット
            Dictionary.Clear();

            var balances = json["BalanceTemperamentList"].Childs;
            foreach (var balance in balances)
            {
                // 下モンスターの性格
                var bottomMonsterTemperament = StringConverter.GetTemperament(balance["BottomMonsterTemperament"].Value);
                // 下モンスターの性格に対する上モンスターの性格の扱いバランス値
                var balanceParams = new List<BalanceParam>();
                // Column numbers 1 to 5 map in fixed order to Barance, Wild, Carefree, Tightly and
                // Solid. The sheet's columns must follow that order, or the values land on the
                // wrong temperament.
                balanceParams.Add(new BalanceParam(MonsterTemperament.Barance,  balance["TopMonsterTemperament1"].AsInt));
                balanceParams.Add(new BalanceParam(MonsterTemperament.Wild,    balance["TopMonsterTemperament2"].AsInt));
                balanceParams.Add(new BalanceParam(MonsterTemperament.Carefree, balance["TopMonsterTemperament3"].AsInt));
                balanceParams.Add(new BalanceParam(MonsterTemperament.Tightly,  balance["TopMonsterTemperament4"].AsInt));
                balanceParams.Add(new BalanceParam(MonsterTemperament.Solid,    balance["TopMonsterTemperament5"].AsInt));
                
                // Two rows whose labels give the same bottom temperament throw ArgumentException.
                Dictionary.Add(bottomMonsterTemperament, balanceParams);
            }
        }
    }
}
