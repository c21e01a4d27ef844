/*
 * Runs whole battles through the BattleStage scene and checks the battle rules by their logged
 * lines and unit state: damage and defeat, targeting, the TiesLink state, ailments, balance and
 * tumbling, skill candidates and firing, action choice, turn order, and gem and quest-effect data.
 * Started loads the scene and takes the unit controller from StageController. Finished then steps
 * frames until BattleManager reports the battle over, which leaves the team units free for direct
 * calls. Several tests edit MstData collections or the user's play data before stepping, and those
 * edits decide what the battle logs.
 */
using System.Linq;
using PelraVan.Battle;
using PelraVan.Battle.Skill;
using PelraVan.Gem;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	/// <summary>
	/// Battles started as the Launcher starts them: the scene BattleStage over the play data in
	/// StreamingAssets (two team units against encounters 1 and 2).
	/// </summary>
	public class BattleTests : Game
	{
		public BattleTests()
		{
			// Set before any scene loads, so that BattleStage reads this empty play data on top of
			// the fresh user that Game installs; the debug-preset test replaces it in the same way
			// between its two battles.
			UsrData.BattlePlayData = new UserBattlePlayData();
		}

		/// <summary>The battle after its first turn.</summary>
		static BattleUnitController Started()
		{
			// The scene's root behaviour is not needed; the unit controller comes from the
			// StageController instance that the scene set up during its first frame.
			LoadScene<BattleStage>();
			return StageController.Instance.BattleUnitController;
		}

		/// <summary>The battle run to its end: the team's units are left.</summary>
		static BattleUnitController Finished()
		{
			var units = Started();
			RunToEnd();
			return units;
		}

		internal static void RunToEnd()
		{
			// Steps at most 3000 frames and stops as soon as IsBattleStart turns false. The cap
			// keeps a battle that never ends from hanging the run, and the tests that need an
			// ending check for it in the log afterwards.
			for (int i = 0; i < 3000 && Singleton<BattleManager>.Instance.IsBattleStart; i++) Frames.Step();
		}

		static PlayerUnit Player(BattleUnitController units, UnitIndex index) { return units.PlayerUnits[index]; }

		[Fact]
		public void BattleStage_runs_turns_to_the_end_and_logs_who_acted_on_whom()
		{
			// The asserted lines follow from the StreamingAssets play data. For example, Player1's
			// 74 damage takes Enemy1 from 100 HP down to 26.
			var units = Finished();
			Assert.Contains("Log: [Battle] Player1 attacks Enemy1: 74 damage, HP 26/100", Log);
			Assert.Contains("Log: [Battle] Enemy2 attacks Player2: 23 damage, HP 365/388", Log);
			Assert.Contains("Log: [Battle] Enemy1 is defeated", Log);
			Assert.Contains("Log: [Skill] Player2 fires Flame Fang: Enemy2 34 damage, HP 159/250", Log);
			// The last [Battle] line must be the result, so no battle line is logged after the
			// end.
			Assert.Equal("Log: [Battle] End after 4 turns: the team wins", Log.Last(l => l.Contains("[Battle]")));
			Assert.Empty(units.EnemyUnits);
			Assert.Equal(2, units.PlayerUnits.Count);
			// The defeated enemies' gems lie on the field until touched.
			Assert.Contains("Log: [Gem] Fire x2 dropped: 2 on the field", Log);
			// Three gems are active. Touching index 2 twice lowers the count by one only.
			var gems = Singleton<BattleManager>.Instance.GemManager;
			Assert.Equal(3, gems.GetActiveGemCount);
			gems.GemTouch(2);
			gems.GemTouch(2);
			Assert.Equal(2, gems.GetActiveGemCount);
		}

		[Fact]
		public void Targeting_a_tap_wins_until_tapped_again_else_the_top_monster_temperament_decides()
		{
			var units = Started();
			var targets = Singleton<BattleManager>.Instance.TargetManager;
			PlayerUnit p1 = Player(units, UnitIndex.Player1), p2 = Player(units, UnitIndex.Player2);
			EnemyUnit e1 = units.EnemyUnits[UnitIndex.Enemy1], e2 = units.EnemyUnits[UnitIndex.Enemy2];
			// Enemy1 at 10 HP has the lowest normalized HP, so Solid picks it later while Wild
			// picks Enemy2.
			e1.NowHP = 10;
			// The first click makes Enemy1 the attack target of both players whatever their
			// temperament. The second click clears the selection, which GetSelectTarget shows as
			// null.
			Frames.Send(e1.UnitController, "OnClick", null);
			Assert.Same(e1, targets.GetAttackTarget(p1, null));
			Assert.Same(e1, targets.GetAttackTarget(p2, null));
			Frames.Send(e1.UnitController, "OnClick", null);
			Assert.Null(targets.GetSelectTarget(UnitIndex.Player1));
			// p2's top monster is Wild: the highest normalized HP; Solid: the lowest.
			Assert.Same(e2, targets.GetAttackTarget(p2, null));
			p2.Unit.Unit.TopMonster.Temperament = TemperamentKind.Solid;
			Assert.Same(e1, targets.GetAttackTarget(p2, null));
			// p1's is Barance: any enemy. An enemy picks a player.
			Assert.IsType<EnemyUnit>(targets.GetAttackTarget(p1, null));
			Assert.IsType<PlayerUnit>(targets.GetAttackTarget(e1, null));
		}

		static void SetTeamHP(BattleUnitController units, int percent)
		{
			// The multiplication comes first, so integer division keeps the value. For example,
			// MaxHP 388 at 40 percent gives 15520 / 100 = 155.
			foreach (var p in units.PlayerUnits.Values) p.NowHP = p.MaxHP * percent / 100;
		}

		static void SetTies(BattleUnitController units, int ties)
		{
			foreach (var p in units.PlayerUnits.Values) p.Unit.TiesValue = ties;
		}

		[Fact]
		public void TiesLink_starts_as_team_HP_falls_below_half_with_every_bond_high_and_lasts_five_turns()
		{
			var units = Finished();
			var ties = Singleton<BattleManager>.Instance.TiesLinkManager;
			// With bonds at 99, team HP under half still does not start the link.
			SetTies(units, 99);
			SetTeamHP(units, 40);
			ties.CheckCondition();
			Assert.False(ties.isTiesLink);
			// The HP goes back to full before the next low check, because the link starts on team
			// HP falling below half, not on HP already being low.
			SetTeamHP(units, 100);
			ties.CheckCondition();
			SetTies(units, 200);
			SetTeamHP(units, 40);
			ties.CheckCondition();
			Assert.True(ties.isTiesLink);
			// The start is logged with both linked players named.
			Assert.Contains("Log: [Kizuna] Blue Player1 Player2", Log);
			// Four TurnUpdate calls keep the link and the fifth ends it: it lasts five turns.
			for (int i = 0; i < 4; i++) ties.TurnUpdate();
			Assert.True(ties.isTiesLink);
			ties.TurnUpdate();
			Assert.False(ties.isTiesLink);
		}

		[Fact]
		public void TiesLink_ends_when_a_unit_tumbles_or_team_HP_is_back_over_half()
		{
			var units = Finished();
			var ties = Singleton<BattleManager>.Instance.TiesLinkManager;
			SetTies(units, 200);
			SetTeamHP(units, 100);
			ties.CheckCondition();
			SetTeamHP(units, 40);
			ties.CheckCondition();
			Assert.True(ties.isTiesLink);
			var p1 = Player(units, UnitIndex.Player1);
			// One turn of Tumble on either unit ends the link at the next CheckCondition.
			p1.StatusAilmentController.Add(new StatusAilment(StatusAilment.Type.Tumble, StatusAilment.PeriodType.Turn, 1));
			ties.CheckCondition();
			Assert.False(ties.isTiesLink);
			// Clearing every ailment and again going from full to 40 percent starts a new link.
			p1.StatusAilmentController.Remove(a => true);
			SetTeamHP(units, 100);
			ties.CheckCondition();
			SetTeamHP(units, 40);
			ties.CheckCondition();
			Assert.True(ties.isTiesLink);
			// At 60 percent team HP is back over half, and the link ends with no ailment at all.
			SetTeamHP(units, 60);
			ties.CheckCondition();
			Assert.False(ties.isTiesLink);
		}

		[Fact]
		public void Ailments_gate_what_a_unit_may_do_and_count_down_at_each_turn()
		{
			var p1 = Player(Finished(), UnitIndex.Player1);
			var ailments = p1.StatusAilmentController;
			// The unit's first ability is the skill that Seal and SpecialCT are checked against.
			var skill = p1.AbilityInfo[0];
			var checker = new SkillConditionChecker();
			// A one-turn Sleep blocks actions until a single TurnUpdate counts it down.
			ailments.Add(new StatusAilment(StatusAilment.Type.Sleep, StatusAilment.PeriodType.Turn, 1));
			Assert.False(p1.IsActionReady);
			p1.TurnUpdate();
			Assert.True(p1.IsActionReady);
			// Paralysis for 2 turns has 1 turn left after this TurnUpdate, so commands stay
			// blocked. The TurnUpdate after Seal ends both.
			ailments.Add(new StatusAilment(StatusAilment.Type.Paralysis, StatusAilment.PeriodType.Turn, 2));
			p1.TurnUpdate();
			Assert.False(p1.IsCommandoReady);
			ailments.Add(new StatusAilment(StatusAilment.Type.Seal, StatusAilment.PeriodType.Turn, 1));
			Assert.False(checker.ConditionCheck(skill, p1, true));
			p1.TurnUpdate();
			Assert.True(p1.IsCommandoReady && checker.ConditionCheck(skill, p1, true));
			// The SpecialCT ailment carries the skill id, and GetCoolTime reads its period: 2 now,
			// then 1 after one TurnUpdate.
			ailments.Add(new StatusAilment(StatusAilment.Type.SpecialCT, StatusAilment.EffectType.None, 0,
				StatusAilment.EffectType.None, skill.SkillData.SkillId, StatusAilment.PeriodType.Turn, 2));
			Assert.Equal(2, p1.GetCoolTime(skill.SkillData.SkillId));
			Assert.False(checker.ConditionCheck(skill, p1, true));
			// The guard ends at the next TurnUpdate. The charge outlives it and ends only at
			// TrunEndFunction.
			p1.Guard();
			p1.Charge();
			p1.TurnUpdate();
			Assert.False(p1.IsGuard);
			Assert.Equal(1, p1.GetCoolTime(skill.SkillData.SkillId));
			Assert.True(p1.IsCharge);
			p1.TrunEndFunction();
			Assert.False(p1.IsCharge);
		}

		[Fact]
		public void A_debug_preset_ailment_arrives_whole_in_every_battle()
		{
			// Two battles run in one test. The preset must arrive with its full 5-turn period in
			// the second battle as well as in the first.
			for (int battle = 0; battle < 2; battle++) {
				var p1 = Player(Started(), UnitIndex.Player1);
				// The scene is loaded additively so that BattleStage stays loaded; the frame step
				// lets its objects appear before FindObjectOfType looks for them.
				UnityEngine.SceneManagement.SceneManager.LoadScene("DebugStatusSelect", UnityEngine.SceneManagement.LoadSceneMode.Additive);
				Frames.Step();
				var select = Object.FindObjectOfType<DebugStatusSelect>();
				select.Setup(p1);
				select.OnClickButton();
				Assert.Equal(5, p1.StatusAilmentController.GetStatusAilments(StatusAilment.Type.DOTDamage).Single().Period.Value);
				RunToEnd();
				// Fresh play data before the next Started, just as the constructor gives the first
				// battle.
				UsrData.BattlePlayData = new UserBattlePlayData();
			}
		}

		[Fact]
		public void A_hit_lowers_balance_by_the_stability_formulas_to_a_tumble_and_shows_its_compatibility()
		{
			var units = Finished();
			PlayerUnit p1 = Player(units, UnitIndex.Player1), p2 = Player(units, UnitIndex.Player2);
			// Adding 100 leaves the balance at 60, the highest value this unit reaches here.
			p1.RecoveryAddBalance(100);
			Assert.Equal(60, p1.DoubleUnitTumbleNowBalance);
			// Physical damage 5 + 20% of 50, critical 10.
			p2.Attack(p1, 50, SuccessfulDecision.Crytical);
			// The hit takes 5 + 10 = 15 and the critical 10 more: 60 − 25 = 35.
			Assert.Equal(35, p1.DoubleUnitTumbleNowBalance);
			Assert.Contains("Log: [Popup] DAMAGE_CRITICAL_PLAYER 50 (compatibility 100)", Log);
			// Guarding takes 5 + 10% of the damage off the loss.
			p1.Guard();
			p2.Attack(p1, 50, SuccessfulDecision.None);
			// The loss of 15 minus the guard's 5 + 5 = 10 leaves 5: 35 − 5 = 30.
			Assert.Equal(30, p1.DoubleUnitTumbleNowBalance);
			p1.StatusAilmentController.Remove(a => a.Param.Type == StatusAilment.Type.ActionGuard);
			// With the ActionGuard ailment removed, the full 15 is lost, leaving 15, which is low
			// enough to totter.
			p2.Attack(p1, 50, SuccessfulDecision.None);
			Assert.True(p1.IsTotter);
			// A tottering unit loses 5 more: 30 of 15 left.
			p2.Attack(p1, 100, SuccessfulDecision.None);
			// A loss of 30 against 15 left ends at 0.
			Assert.Equal(0, p1.DoubleUnitTumbleNowBalance);
			Assert.True(p1.IsTumble && !p1.IsCommandoReady);
			// Fire skill damage against Player1 shows compatibility 200, where the critical hit
			// showed 100.
			p1.DamageBySkill(p2, AttributeKind.Fire, 40);
			Assert.Contains("Log: [Popup] DAMAGE_SKILL_PLAYER 40 (compatibility 200)", Log);
			p1.NowHP = 10;
			// A recovery far beyond what is missing stops at MaxHP.
			p1.Recovery(p1, 100000);
			Assert.Equal(p1.MaxHP, p1.NowHP);
		}

		[Fact]
		public void Skill_candidates_match_the_timing_and_action_and_pass_their_condition()
		{
			var p1 = Player(Finished(), UnitIndex.Player1);
			var factory = new CandidateSkillFactory();
			var fang = p1.AbilityInfo.Single(s => s.SkillData.SkillId == 101);
			// Removing any cool time that the finished battle left means that only timing,
			// forecast action and ConditionRate decide.
			p1.StatusAilmentController.Remove(a => a.Param.Type == StatusAilment.Type.SpecialCT);
			// A ConditionRate of 100 lets the condition pass every time, and 0 makes it fail, as
			// the last case shows.
			fang.SkillData.ConditionRate = 100;
			p1.ForecastAction = ActionType.Attack;
			Assert.Equal(new[] { fang }, factory.GetCandidateSkill(p1, SkillTimingKind.SkillTimingAction));
			Assert.Empty(factory.GetCandidateSkill(p1, SkillTimingKind.SkillTimingHit));
			// With Defence forecast there is no candidate, even at the matching timing.
			p1.ForecastAction = ActionType.Defence;
			Assert.Empty(factory.GetCandidateSkill(p1, SkillTimingKind.SkillTimingAction));
			fang.SkillData.ConditionRate = 0;
			p1.ForecastAction = ActionType.Attack;
			Assert.Empty(factory.GetCandidateSkill(p1, SkillTimingKind.SkillTimingAction));
		}

		[Fact]
		public void A_fired_skill_applies_its_effect_rows_to_the_targets_they_name_when_they_hit_and_cools_down_alone()
		{
			var units = Started();
			var p1 = Player(units, UnitIndex.Player1);
			// Every unit attacks: no temperament weights, no enemy action pattern.
			MstData.MonsterTemperamentCollection.Data.Clear();
			((DoubleUnit)units.EnemyUnits[UnitIndex.Enemy2].Unit).Encount.EnemyActionPatternId = 0;
			// Both skills always pass their condition.
			MstData.SkillCollection[101].ConditionRate = 100;
			MstData.SkillCollection[102].ConditionRate = 100;
			// Effect row 1021 becomes an immediate heal of 10 for the whole team, so its firing
			// shows as recovery lines.
			var hide = MstData.SkillEffectCollection[1021];
			hide.SkillEffectType = SkillEffectType.Recovery;
			hide.TargetType = SkillTargetType.Friendly;
			hide.TargetRange = SkillTargetRange.Team;
			hide.PowerType = SkilPowerType.Immediate;
			hide.Power = 10;
			RunToEnd();
			// 38 damage at compatibility 200 takes Enemy2 from 122 to 84.
			Assert.Contains("Log: [Skill] Player1 fires Flame Fang: Enemy2 38 damage, HP 84/250", Log);
			Assert.Contains("Log: [Popup] DAMAGE_SKILL_ENEMY 38 (compatibility 200)", Log);
			Assert.Contains("Log: [Skill] Player1 fires Flame Fang: Enemy2 Burn 3 turns", Log);
			Assert.Contains("Log: [Skill] Player2 fires Flame Fang: Enemy1 misses", Log);
			// Burnt, Enemy2 hits with 20% less ATK: 22 damage, not 42.
			Assert.Contains("Log: [Battle] Enemy2 attacks Player1: 22 damage, HP 405/427", Log);
			// Flame Fang cools down; the bottom monster's Thick Hide, also its skill 1, still fires.
			Assert.Contains("Log: [Skill] Player1 fires Thick Hide: Player1 recovers 10, HP 415/427", Log);
			// The team range gives each player their own heal line.
			Assert.Contains("Log: [Skill] Player1 fires Thick Hide: Player2 recovers 10, HP 388/388", Log);
			// Once Thick Hide's cool time is over, only Flame Fang's dot is dimmed.
			p1.StatusAilmentController.Remove(a => a.Param.Value2 == 102);
			Assert.Equal(new[] { GUI.Dialog.ActionSkillIndicatorDot.ShowType.Unusable, GUI.Dialog.ActionSkillIndicatorDot.ShowType.Usable },
				GUI.Dialog.ActionWindowUtility.CreateSkillIndicatorParam(p1, p1.SkillInfo).ShowTypes);
		}

		[Fact]
		public void A_skill_queued_by_each_hit_fires_once_until_its_cool_time_is_over_and_every_hit_shows_its_popup()
		{
			Started();
			// Flame Fang fires at each turn's start on the whole enemy team (1 damage), from both team units; each
			// hit queues the unit's Thick Hide, made an on-hit skill that does the same and cools down for 3
			// turns: twice as many hits at once as there are popups of a kind.
			var wave = MstData.SkillCollection[101];
			// Turn timing with no cool time makes Flame Fang fire at each turn start.
			wave.TimingType = SkillTimingKind.SkillTimingTurn;
			wave.ConditionRate = 100;
			wave.CoolTime = 0;
			// Rows 1011 and 1021 both become 1 fixed damage on the whole enemy team, so each
			// firing hits every enemy.
			foreach (var hit in new[] { MstData.SkillEffectCollection[1011], MstData.SkillEffectCollection[1021] }) {
				hit.SkillEffectType = SkillEffectType.FixedDamage;
				hit.Power = 1;
				hit.TargetType = SkillTargetType.AllEnemy;
				hit.TargetRange = SkillTargetRange.Team;
			}
			// Thick Hide is queued by every hit, and it always passes its condition.
			MstData.SkillCollection[102].TimingType = SkillTimingKind.SkillTimingHit;
			MstData.SkillCollection[102].ConditionRate = 100;
			RunToEnd();
			// Splits the log at each turn header and counts Player2's hit-timed Thick Hide lines
			// per turn. The expected 1, 0, 0, 1 means one firing per turn despite many hits, then
			// 3 turns held by its cool time.
			var turns = string.Join("\n", Log).Split(new[] { "[Battle] Turn " }, System.StringSplitOptions.None).Skip(1)
				.Select(t => t.Split('\n').Count(l => l == "Log: [Skill] Player2 fires Thick Hide (SkillTimingHit)")).ToList();
			Assert.Equal(new[] { 1, 0, 0, 1 }, turns.Take(4));
			// The message about the popup limit must never appear, even with many hits at once.
			Assert.DoesNotContain(Log, l => l.Contains("同時に出せるポップアップ上限数を超えた"));
		}

		static Generate.MstEnemyActionPattern PatternRow(int turn, int defence, int special, int reset)
		{
			return new Generate.MstEnemyActionPattern { EnemyActionPatternId = 2, ActionTurn = turn, DefenceProbability = defence, EnemySpecialActionId = special, IsResetTurn = reset };
		}

		[Fact]
		public void A_unit_with_no_action_chosen_draws_one_by_its_temperament_weights_or_its_enemy_pattern_else_attacks()
		{
			// One MoveNext runs the master-data coroutine only to its first yield. The play data
			// is read by hand so that it can be edited before the scene loads.
			MstData.FromAssetBundles().MoveNext();
			UsrData.BattlePlayData = JsonUtility.FromJson<UserBattlePlayData>(System.IO.File.ReadAllText(System.IO.Path.Combine(Application.streamingAssetsPath, "BattlePlayData.json")));
			// Player1's monsters are both Solid with no weight of their own: the match bonus (Rest)
			// decides. Player2's have no weight row: it attacks.
			UserUnitData team1 = UsrData.BattlePlayData.Units[0];
			team1.TopMonster.Temperament = team1.BottomMonster.Temperament = TemperamentKind.Solid;
			MstData.MonsterTemperamentCollection.LoadJson(SimpleJSON.JSON.Parse("{\"data\":[{\"monsterBaseId\":1,\"temperamentId\":5},{\"monsterBaseId\":2,\"temperamentId\":5}]}"));
			// Enemy1 guards, then does its special action, then starts again.
			UsrData.BattlePlayData.QuestEncountData[0].EnemyActionPatternId = 2;
			// Turn 1 guards with probability 100. Turn 2 does special action 7 and resets, so the
			// third action guards again.
			MstData.EnemyActionPatternCollection.Data.AddRange(new[] { PatternRow(2, 0, 7, 1), PatternRow(1, 100, 0, 0) });
			LoadScene<BattleStage>();
			RunToEnd();
			// Gives a unit's action lines, leaving out its defeat line.
			System.Func<string, string[]> acts = who => Log.Where(l => l.StartsWith("Log: [Battle] " + who + " ") && !l.Contains("defeated")).ToArray();
			Assert.NotEmpty(acts("Player1"));
			Assert.All(acts("Player1"), l => Assert.EndsWith("rests", l));
			Assert.All(acts("Player2"), l => Assert.Contains("attacks", l));
			// IndexOf(' ', 15) finds the space after the unit name, e.g. position 20 in "Log:
			// [Battle] Enemy1 guards", leaving "guards".
			Assert.Equal(new[] { "guards", "does SpecialAction", "guards" }, acts("Enemy1").Take(3).Select(l => l.Substring(l.IndexOf(' ', 15) + 1)));
			Assert.Contains("Log: [Battle] Enemy2 charges", Log);
		}

		[Fact]
		public void Turn_order_goes_by_SPD_then_ties_value_then_slot_and_each_turn_sets_the_temperament()
		{
			var units = Finished();
			PlayerUnit p1 = Player(units, UnitIndex.Player1), p2 = Player(units, UnitIndex.Player2);
			// With SPD and ties equal, slot order decides: Player1 comes first.
			p1.Unit.SPD = p2.Unit.SPD = 50;
			Assert.Equal(new UnitBase[] { p1, p2 }, units.Units.Values.GetActionOrder());
			// One more ties value breaks the SPD tie.
			p2.Unit.TiesValue = p1.Unit.TiesValue + 1;
			Assert.Equal(new UnitBase[] { p2, p1 }, units.Units.Values.GetActionOrder());
			// One more SPD beats any ties value.
			p1.Unit.SPD = 51;
			Assert.Equal(new UnitBase[] { p1, p2 }, units.Units.Values.GetActionOrder());
			// ChangeSPD of 900 percent puts Player2 first again.
			p2.StatusAilmentController.Add(new StatusAilment(StatusAilment.Type.ChangeSPD, StatusAilment.EffectType.Percent, 900, StatusAilment.PeriodType.Turn, 2));
			Assert.Equal(new UnitBase[] { p2, p1 }, units.Units.Values.GetActionOrder());
			Assert.Equal(GemType.Forest, AttributeKind.Forest.ConvertToGemType());
			Assert.Equal(AttributeKind.None, GemType.Null.ConvertToAttribute());
			// p1's top monster is Barance, whose row is random: each turn it takes a kind that keeps
			// its own; its bottom monster, Wild, keeps Wild.
			p1.TurnUpdate();
			var temperament = p1.ActionSelectTemperamentController;
			Assert.Contains(temperament.TopNowKind, new[] { TemperamentKind.Wild, TemperamentKind.Tightly, TemperamentKind.Solid });
			Assert.Equal(TemperamentKind.Wild, temperament.BottomNowKind);
		}

		[Fact]
		public void GemSet_merges_colour_by_colour_and_QuestAdditionalEffect_keeps_its_dates()
		{
			// Merge adds colour by colour into a new set and leaves the first set unchanged: 5
			// fire + 4 dark + 1 platinum = 10, while a keeps 3.
			var a = new GemSet();
			a.LoadJson(SimpleJSON.JSON.Parse("{\"fireGem\":2,\"platinumGem\":1}"));
			var b = new GemSet();
			b.LoadJson(SimpleJSON.JSON.Parse("{\"fireGem\":3,\"darkGem\":4}"));
			var merged = a.Merge(b);
			Assert.Equal(new[] { 5, 4, 1, 10 }, new[] { merged.FireGem, merged.DarkGem, merged.PlatinumGem, merged.TotalGem });
			Assert.Equal(3, a.TotalGem);
			var start = new System.DateTime(2017, 5, 1, 0, 0, 0, System.DateTimeKind.Utc);
			// A JSON round trip keeps the target and the end date, which is compared in UTC.
			var effect = JsonUtility.FromJson<QuestAdditionalEffect>(JsonUtility.ToJson(
				new QuestAdditionalEffect(QuestAdditionalEffect.EffectTarget.DropRate, 2, start, start.AddDays(30))));
			Assert.Equal(QuestAdditionalEffect.EffectTarget.DropRate, effect.Target);
			Assert.Equal(start.AddDays(30), effect.EndDate.ToUniversalTime());
			// A default-built effect ends at a fixed far date.
			Assert.Equal(new System.DateTime(2200, 1, 1), new QuestAdditionalEffect().EndDate);
		}
	}
}
