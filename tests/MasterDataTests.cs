/*
 * Checks the master-data tables the game loads from StreamingAssets, and the JSON helpers they
 * use. The static constructor runs MstData.FromAssetBundles to the end once by draining its
 * enumerator, so the tests read tables that are already filled; UserDataTests also forces this
 * constructor to run. Most tests ask one group of tables for lookups, fallbacks, sums or joins.
 * The sheet, encounter and JSON tests build their data from inline JSON instead.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PelraVan.Data;
using SimpleJSON;
using Xunit;

namespace PelraVan.Tests
{
	/// <summary>Master data as the game loads it: MstData.FromAssetBundles over StreamingAssets.</summary>
	public class MasterDataTests : Game
	{
		/// <summary>
		/// A static constructor runs once, before the type's first use. Draining MoveNext outside
		/// Unity runs every step in one go, and the loop does not wait on anything a step yields.
		/// </summary>
		static MasterDataTests()
		{
			IEnumerator load = MstData.FromAssetBundles();
			while (load.MoveNext()) { }
		}

		[Fact]
		public void Loaded_tables_answer_lookups_with_their_fallbacks_and_joins()
		{
			// Id 99 has no row of its own but still returns HeartId 1, so unknown ids fall back to
			// the row with id 1.
			Assert.Equal(1, MstData.HeartCollection[99].HeartId);
			Assert.Equal("Big heart", MstData.HeartCollection[2].Name);
			var monster = MstData.MonsterCollection[2];
			Assert.Equal("Van", monster.Name);
			Assert.Equal(60, monster.MaxLevel);
			Assert.Equal(AttributeKind.Forest, monster.Attribute);
			Assert.Equal(800, monster.ExchangeGold);
			Assert.Equal("Potion", MstData.ItemCollection[10001].Name);
			Assert.Equal(50, MstData.ItemCollection[10001].Value);
			Assert.Equal(200, MstData.MonsterAttributesEffectCollection[AttributeKind.Fire, AttributeKind.Forest]);
			Assert.Equal(100, MstData.MonsterAttributesEffectCollection[AttributeKind.Dark, AttributeKind.Fire]);
		}

		[Fact]
		public void Monster_level_follows_total_experience()
		{
			var levels = MstData.MonsterLevelupCollection;
			// For Star3, 260 total experience is level 3, and level 4 needs 450. calcLevel climbs
			// from level 1 and leaves the experience gained within the reached level in exp: 260
			// leaves 10, so level 3 begins at 250. With 10000 it stops at level 4 and sets exp to
			// 0, so 4 is the Star3 cap here.
			Assert.Equal(3, levels.GetLevel(RarityKind.Star3, 260));
			Assert.Equal(450, levels.getExp(RarityKind.Star3, 4));
			int exp = 260;
			Assert.Equal(3, levels.calcLevel(RarityKind.Star3, 1, ref exp));
			Assert.Equal(10, exp);
			exp = 10000;
			Assert.Equal(4, levels.calcLevel(RarityKind.Star3, 1, ref exp));
			Assert.Equal(0, exp);
		}

		[Fact]
		public void Player_rank_tables_give_rank_next_experience_and_summed_rewards()
		{
			var ranks = MstData.PlayerRankCollection;
			// Rank comes from total experience: 150 gives rank 2 and 350 gives rank 3. Rank 3 has
			// no next-rank experience (0) and passes RankMaxCheck.
			Assert.Equal(2, ranks.getRankData(150).Rank);
			Assert.Equal(3, ranks.getRank(350));
			Assert.Equal(2, ranks.getRank(150));
			Assert.Equal(200, ranks.getNextRankExp(2));
			Assert.Equal(0, ranks.getNextRankExp(3));
			Assert.False(ranks.RankMaxCheck(2));
			Assert.True(ranks.RankMaxCheck(3));
			// With rows whose RewardId is None dropped, the rows come out for ranks 2 and 3 in
			// this order.
			var rewards = ranks.RankUpRewardData(1, 2).Where(r => r.RewardId != RankUpReward.None)
				.Select(r => r.Rank + ":" + r.RewardId + ":" + r.DetailId + "x" + r.Value).ToArray();
			Assert.Equal(new[] { "2:Item:10001x2", "2:Crystal:90001x5", "3:Monster:1x1", "3:Item:10001x3" }, rewards);
		}

		[Fact]
		public void Guruguru_level_sums_the_experience_of_the_levels_below()
		{
			// Level 1 has no levels below it, so 0; level 3 sums levels 1 and 2 to 250.
			Assert.Equal(0, MstData.GuruguruLevelData[1].TotalConsumedExp);
			Assert.Equal(250, MstData.GuruguruLevelData[3].TotalConsumedExp);
		}

		[Fact]
		public void Guruguru_scout_helpers_pick_lines_skills_texts_and_favorites()
		{
			var serifs = MstData.GuruguruScoutMonsterSerifCollection;
			// The pick is random, so these asserts rely on forty draws returning both talk ids and
			// more of id 2. A monster with no lines gives null.
			var picked = Enumerable.Range(0, 40).Select(_ => serifs.GetRandomSerif(1).GuruguruScoutTalkId).ToList();
			Assert.Contains(1, picked);
			Assert.Contains(2, picked);
			Assert.True(picked.Count(id => id == 2) > picked.Count(id => id == 1));
			Assert.Null(serifs.GetRandomSerif(99));

			int value;
			Assert.True(MstData.GuruguruScoutSkillCollection.TryGetValue(1, ScoutSkillType.HeartSpeed, out value));
			Assert.Equal(40, value);
			// On a miss, TryGetValue returns false but still sets value to 100, not 0.
			Assert.False(MstData.GuruguruScoutSkillCollection.TryGetValue(2, ScoutSkillType.HeartSpeed, out value));
			Assert.Equal(100, value);

			// The failure line is chosen by the number and the name is put into it: 60 gives the
			// near-miss line and 49 the run-away line.
			Assert.Equal("Pelra almost came along.", MstData.GuruguruScoutFailureTextCollection.GetText(60, "Pelra"));
			Assert.Equal("Pelra ran away.", MstData.GuruguruScoutFailureTextCollection.GetText(49, "Pelra"));
			Assert.Equal(200, MstData.GuruguruScoutFavoriteCollection.GetFromFavGroupIdAndItemId(1, 30002).AffectValue);
			Assert.Null(MstData.GuruguruScoutFavoriteCollection.GetFromFavGroupIdAndItemId(2, 30002));
		}

		[Fact]
		public void Quest_and_scenario_lookups_find_rows_or_build_background_ones()
		{
			// A third index picks another row for the same quest and play point; quest 1002 has no
			// QuestStart row and gives null.
			Assert.Equal(2, MstData.ScenarioCollection[1001, ScenarioPlayPoint.QuestClear].ScenarioId);
			Assert.Equal(3, MstData.ScenarioCollection[1001, ScenarioPlayPoint.QuestClear, 1].ScenarioId);
			Assert.Null(MstData.ScenarioCollection[1002, ScenarioPlayPoint.QuestStart]);
			// forest_01 maps to its row's prefab, a name already starting with btbg_ is returned
			// as its own prefab, and cave gives null.
			Assert.Equal("bg_forest_01", MstData.QuestResourceCollection["forest_01"].PrefabName);
			Assert.Equal("btbg_cave", MstData.QuestResourceCollection["btbg_cave"].PrefabName);
			Assert.Null(MstData.QuestResourceCollection["cave"]);
			Assert.Equal(new[] { 1001, 1003 }, MstData.QuestInformationCollection.FindByMonster(1).Select(q => q.QuestId).ToArray());
		}

		[Fact]
		public void Text_table_serves_the_text_accessors()
		{
			Assert.Equal("OK", TextData.F_A_ok());
			Assert.Equal("Cost 3", TextData.Q_RS_ME_cost(3));
			Assert.Equal("Rank", SortTypeString.GetStr(SortTypeBit.Rank));
			Assert.Equal("Hit", SkillAttackType.Hit.ToShortName());
			// SortTypeBit.No gives sel_D_No rather than a display text like Rank.
			Assert.Equal("sel_D_No", SortTypeString.GetStr(SortTypeBit.No));
		}

		[Fact]
		public void Prototype_sheets_build_monsters_and_encounters_that_find_them_by_name()
		{
			// Id 51 is the monster named Wolf, and the encounter rows below refer to it by name.
			var monster = MstData.MstMonsterData[1];
			Assert.Equal("Pelra", monster.Name);
			Assert.Equal(MonsterTemperament.Wild, monster.Param.Temperament);
			Assert.Equal(SizeKind.M, monster.Param.Size);
			Assert.Equal(2, monster.Param.AttributeTurn.Length);
			Assert.Equal("Wolf", MstData.MstMonsterData[51].Name);

			var encounters = new PelraVan.Data.MstEncountData();
			// These rows give monsters by name and types, conditions and modes as Japanese labels.
			// LoadJson must resolve Pelra to 1 and Wolf to 51 and map the labels to the enums
			// asserted below.
			encounters.LoadJson(JSON.Parse(@"{""EncounterList"":[
				{""ID"":1,""StageID"":1,""EncounterID"":1,""UnitID"":1,""UnitType"":""ユニット"",""MonsterID"":"""",""TopMonsterID"":""Pelra"",""BottomMonsterID"":""Wolf"",""Boss"":1},
				{""ID"":2,""StageID"":1,""EncounterID"":2,""UnitID"":1,""UnitType"":""単体"",""MonsterID"":""Wolf"",""Boss"":0}],
				""EnemyActivityModeChangeList"":[{""StageID"":1,""EncounterID"":1,""UnitID"":1,""Priority"":1,""Change"":""HP判定"",""Value"":50,""ActivityMode"":""下""}]}"));
			var unit = encounters[1];
			Assert.Equal(EncountData.UnitType.Unit, unit.Type);
			Assert.True(unit.IsBoss);
			Assert.Equal(1, unit.TopMonsterID);
			Assert.Equal(51, unit.BottomMonsterID);
			var rule = unit.ActivityModeChangeParams.Single();
			Assert.Equal(PelraVan.Battle.ActivityModeChangeCondition.HP, rule.Condition);
			Assert.Equal(PelraVan.Battle.ActivityMode.Bottom, rule.ActivityMode);
			Assert.Equal(51, encounters[2].MonsterID);
			// The ?? lets the test pass whether the missing rule list reads back as null or as
			// empty.
			Assert.Empty(encounters[2].ActivityModeChangeParams ?? new PelraVan.Battle.EnemyActivityModeChangeParam[0]);
		}

		[Fact]
		public void Sheet_tables_round_trip_through_their_own_json()
		{
			// The stage id arrives as a string, and the name holds escaped quotes that toJson must
			// escape again. In the wave unit, a monster slot that was never set reads back as
			// null.
			var stages = new MstStageData(JSON.Parse(@"{""data"":[{""stage_id"":""3"",""name"":""Lake \""Blue\"""",""resource"":""bg_lake"",""stamina"":5}]}"));
			var again = new MstStageData(JSON.Parse(stages.toJson()));
			Assert.Equal("Lake \"Blue\"", again[3].name);
			Assert.Equal(5, again[3].stamina);
			var unit = new MstWaveUnit(JSON.Parse(new MstWaveUnit { monster_2 = new MstWaveMonster { monster_id = 4 } }.toJson()));
			Assert.Null(unit.monster_1);
			Assert.Equal(4, unit.monster_2.monster_id);
		}

		[Fact]
		public void JsonValue_reads_typed_values_with_defaults_and_encodes_them()
		{
			// n and b are strings and kind is a number, yet each reads as its typed value; a
			// missing key returns the default passed in, here 9.
			var json = JSON.Parse(@"{""n"":""7"",""f"":1.5,""b"":""true"",""kind"":2,""when"":""2026-01-02 03:04:05""}");
			Assert.Equal(7, JsonValue.get<int>(json, "n", 0));
			Assert.Equal(9, JsonValue.get<int>(json, "missing", 9));
			Assert.Equal(1.5f, JsonValue.get<float>(json, "f", 0f));
			Assert.True(JsonValue.get<bool>(json, "b", false));
			Assert.Equal(RarityKind.Star2, JsonValue.get(json, "kind", RarityKind.None));
			Assert.Equal(new System.DateTime(2026, 1, 2, 3, 4, 5), JsonValue.getDateTime(json, "when", "2000-01-01"));
			Assert.Equal("\"n\":7", JsonValue.encode("n", 7));
			Assert.Equal("\"s\":\"a\\\"b\"", JsonValue.encode("s", "a\"b"));
		}

		[Fact]
		public void JSONSupport_getters_read_a_MiniJSON_dictionary()
		{
			// MiniJSON gives whole numbers as long and fractions as double, so the getters
			// convert. The list element keeps a boxed long, a missing string gives empty, and an
			// index past the list end gives null.
			var dict = (Dictionary<string, object>)MiniJSON.Json.Deserialize(@"{""whole"":1,""half"":0.5,""name"":""pel"",""on"":1,""list"":[{""a"":1}]}");
			Assert.Equal(1.0, JSONSupport.getDouble(dict, "whole"));
			Assert.Equal(0.5f, JSONSupport.getFloat(dict, "half"));
			Assert.Equal(1, JSONSupport.getInt(dict, "whole"));
			Assert.True(JSONSupport.getBool(dict, "on"));
			Assert.Equal("pel", JSONSupport.getString(dict, "name"));
			Assert.Equal(string.Empty, JSONSupport.getString(dict, "missing"));
			Assert.Equal(1L, JSONSupport.getListItem(dict, "list", 0)["a"]);
			Assert.Null(JSONSupport.getListItem(dict, "list", 1));
		}

		[Fact]
		public void A_table_saved_with_SaveJson_loads_back_the_same_rows()
		{
			// A fresh collection loaded from SaveJson must return both hearts in order, with
			// SniperPoint intact.
			var saved = MstData.HeartCollection.SaveJson().ToString();
			var copy = new MstHeartCollection();
			copy.LoadJson(JSON.Parse(saved));
			Assert.Equal(new[] { "Small heart", "Big heart" }, copy.Data.Select(h => h.Name).ToArray());
			Assert.Equal(15, copy[2].SniperPoint);
		}
	}
}
