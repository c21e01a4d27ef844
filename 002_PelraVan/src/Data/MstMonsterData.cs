/*
 * Loads monsters from two sheets, "MonsterList" then "EnemyList", into one dictionary keyed by
 * MonsterID. Each row's labels are turned into enums, and the action patterns come from the
 * "TemperamentList" row with the same MonsterID. Up to four skill attributes are collected, and
 * then a MonsterParam is built from the stats and a Monster is stored.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using PelraVan.Battle;
using PelraVan.Gem;
using SimpleJSON;

namespace PelraVan.Data
{
    public class MstMonsterData : BaseMstData<Monster>
    {
        public MstMonsterData() { }

        public override void LoadJson(JSONNode json)
        {
            // Both sheets share Data, so an ID that appears in both throws on the second Add.
            LoadMonsterList(json, "MonsterList");
            LoadMonsterList(json, "EnemyList");
        }

        private void LoadMonsterList(JSONNode json, string sheetName)
        {
            var list = json[sheetName].Childs;

            foreach (var monster in list)
            {
                var monsterID = monster["MonsterID"].AsInt;
                var attribute = GetAttributeFromString(monster["Attribute"].Value);
                var position = GetPositionFromString(monster["position"].Value);
                var temperament = StringConverter.GetTemperament(monster["Temperament"].Value);
                // The size cell must match a SizeKind member name exactly, or Enum.Parse throws.
                var size = (SizeKind)System.Enum.Parse(typeof(SizeKind), monster["Size"].Value);

                // Scans the whole TemperamentList for each monster. Zero or several matching rows
                // make Single throw.
                var json_action_params = json["TemperamentList"].Childs.Single(a => a["MonsterID"].AsInt == monsterID);

                var attributeTurn = new List<Attribute>();
                // Reads SkillAttribute1 to SkillAttribute4 in order and skips cells that resolve
                // to None. For example, Fire, empty, Water, empty gives a two-entry array of Fire
                // and Water.
                for (int i = 1; i <= 4; ++i)
                {
                    var strAttribute = monster["SkillAttribute" + i].Value;
                    var turnAttribute = GetAttributeFromString(strAttribute);
                    if (turnAttribute != AttributeKind.None)
                    {
                        attributeTurn.Add(new Attribute(turnAttribute));
                    }
                }

                var parameter = new MonsterParam(
                    position,
                    temperament,
                    size,
                    monster["Level"].AsInt,
                    monster["HP"].AsInt,
                    monster["ATK"].AsInt,
                    monster["DEF"].AsInt,
                    monster["SPD"].AsInt,
                    monster["HitRate"].AsInt,
                    monster["CriticalRate"].AsInt,
                    monster["SupportRate"].AsInt,
                    monster["TiesValue"].AsInt,
                    new Attribute(attribute),
                    monster["SkillID"].AsInt,
                    monster["SkillCounter"].AsInt,
                    new ActionPatternsParam(json_action_params),
                    new SpecialGemData(monster),
                    attributeTurn.ToArray()
                );

                // The row's Name is kept with the id; EncountData later looks monsters up by this
                // name.
                Data.Add(monsterID, new Monster(monsterID, monster["Name"].Value, parameter));
            }
        }

        /// <summary>
        /// An empty label gives None without logging. Any unrecognised label is logged, then gives
        /// None.
        /// </summary>
        private AttributeKind GetAttributeFromString(string strAttr)
        {
            switch (strAttr)
            {
                case "火":     return AttributeKind.Fire;
                case "水":     return AttributeKind.Water;
                case "樹":     return AttributeKind.Forest;
                case "光":     return AttributeKind.Light;
                case "闇":     return AttributeKind.Dark;
                case "":        return AttributeKind.None;
            }
            
            UnityEngine.Debug.LogError("Unknown Attribute String: " + strAttr);
            return AttributeKind.None;
        }

        /// <summary>
        /// The label for a single monster and any unrecognised label both give PositionType.None.
        /// Only the unrecognised one is logged.
        /// </summary>
        private MonsterParam.PositionType GetPositionFromString(string strPosition)
        {
            switch (strPosition)
            {
                case "上モンスター":   return MonsterParam.PositionType.Top;
                case "下モンスター":   return MonsterParam.PositionType.Bottom;
                case "単体":           return MonsterParam.PositionType.None;
            }

            UnityEngine.Debug.LogError("Unknown Position String: " + strPosition);
            return MonsterParam.PositionType.None;
        }
    }
}
