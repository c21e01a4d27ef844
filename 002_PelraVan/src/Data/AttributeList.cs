/*
 * Builds an attack-versus-defence attribute affinity table from JSON and answers lookups on it.
 * LoadJson clears the table first. For each "AttributeList" row it turns the attack label into an
 * AttributeKind and stores five defence values, Fire through Dark, under that key.
 * GetAttributeValue finds the attacker's row, then the one entry for the defender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;
using PelraVan.Battle;

namespace PelraVan.Data
{
    /// <summary>
    /// 属性相性表
    /// </summary>
    public class AttributeList
    {
        /// <summary>
        /// 属性防御パラメータ クラス
        /// </summary>
        private class DefenseParam
        {
            /// <summary>
            /// One defender attribute paired with its affinity value inside an attack row.
            /// </summary>
            public DefenseParam(AttributeKind attr, int value)
            {
                Attr  = attr;
                Value = value;
            }

            public AttributeKind Attr { get; private set; }
            public int           Value     { get; private set; }
        }

        /// <summary>
        /// 属性相性表から属性パラメータを抽出するための辞書
        /// </summary>
        private Dictionary<AttributeKind, IEnumerable<DefenseParam>> Dictionary = new Dictionary<AttributeKind, IEnumerable<DefenseParam>>();

        /// <summary>
        /// 属性相性値を取得する。
        /// </summary>
        public int GetAttributeValue(AttributeKind attackAttribute, AttributeKind defenseAttribute)
        {
            // An attacker with no row throws KeyNotFoundException. Each row holds only the five
            // defence kinds, so a defender of None makes Single throw.
            return Dictionary[attackAttribute].Single(a => a.Attr == defenseAttribute).Value;
        }

        /// <summary>
        /// 属性相性表を作る。
        /// </summary>
        public void LoadJson(JSONNode json)
        {
            // リセット
            Dictionary.Clear();

            // 属性一覧
            var attributes = json["AttributeList"].Childs;
            foreach (var attribute in attributes)
            {
                // 属性相性表から「攻撃時の属性」を取得する
                var attackAttrString = attribute["AttackAttribute"].Value;
                // A label that isn't recognised is logged and becomes None, so it is stored under
                // the None key.
                var attackAttribute  = GetAttributeFromString(attackAttrString);

                // 属性相性を取得する
                List<DefenseParam> defenseParams = new List<DefenseParam>();
                defenseParams.Add(new DefenseParam(AttributeKind.Fire ,  attribute["DefenseFire"] .AsInt));
                defenseParams.Add(new DefenseParam(AttributeKind.Water,  attribute["DefenseWater"].AsInt));
                defenseParams.Add(new DefenseParam(AttributeKind.Forest, attribute["DefenseForest"].AsInt));
                defenseParams.Add(new DefenseParam(AttributeKind.Light,  attribute["DefenseLight"].AsInt));
                defenseParams.Add(new DefenseParam(AttributeKind.Dark,   attribute["DefenseDark"].AsInt));

                // Add throws ArgumentException when two rows resolve to the same attack attribute,
                // for example two unrecognised labels. The rows loaded before it stay in the
                // table.
                Dictionary.Add(attackAttribute, defenseParams);
            }
        }

        /// <summary>
        /// Maps the five attribute labels used in the sheet. An empty string quietly gives None.
        /// Any other text logs an error and also gives None.
        /// </summary>
        private AttributeKind GetAttributeFromString(string strAttr)
        {
            switch (strAttr)
            {
                case "火":   return AttributeKind.Fire;
                case "水":   return AttributeKind.Water;
                case "樹":   return AttributeKind.Forest;
                case "光":   return AttributeKind.Light;
                case "闇":   return AttributeKind.Dark;
                case "":     return AttributeKind.None;
            }

            UnityEngine.Debug.LogError("Unknown AttributeKind String: " + strAttr);
            return AttributeKind.None;
        }
    }
}
