using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PelraVan.Battle.Skill;
using PelraVan.Generate;
using UnityEngine;
using PopupParam = PelraVan.GUI.DamageGUI.PopupParam;

namespace PelraVan.Battle
{
	/// <summary>
	/// Runs the battle: each turn the units' turn updates, then each living unit in action order
	/// (GetActionOrder) acts if it may, the skills its action and hits bring fire, and the ties link
	/// is checked, each action once the last one's popups have ended; until one side has no unit left.
	/// </summary>
	public class BattleManager : Singleton<BattleManager>
	{
		public TargetManager TargetManager { get; set; }
		public Transform BattleGUI { get; set; }
		public ActionController ActionController { get; private set; }
		public TiesLinkManager TiesLinkManager { get; private set; }
		public bool IsBattleStart { get; private set; }

		/// <summary>
		/// Starts the battle on the units of StageController.
		/// </summary>
		public void BattleStart()
		{
			ActionController = new ActionController();
			TiesLinkManager = new TiesLinkManager();
			TargetManager.Initialize();
			IsBattleStart = true;
			StartCoroutine(Turns());
		}

		/// <summary>
		/// Puts the unit's skills of this timing that may fire now at the front of the skills to fire.
		/// </summary>
		public void SkillCheckAndAddFirst(UnitBase unit, SkillTimingKind timing)
		{
			_skills.InsertRange(0, _candidateSkillFactory.GetCandidateSkill(unit, timing).Select(s => new ExecuteSkillParam(unit, s)));
		}

		/// <summary>
		/// Fires the skills of this timing of every unit on the stage; the battle goes on once they have fired.
		/// </summary>
		public void SkillCheckAndExecute(SkillTimingKind timing)
		{
			foreach (var unit in StageController.Instance.BattleUnitController.Units.Values.ToList()) {
				SkillCheckAndAddFirst(unit, timing);
			}
			StartCoroutine(ExecuteSkills());
		}

		public void ShowDamageGUI(PopupParam[] popups)
		{
			foreach (var p in popups) {
				Debug.Log(string.Format("[Popup] {0} {1} (compatibility {2})", p.type, p.number, p.compatibility));
			}
			if (DamageGUI != null) {
				_showingPopups = true;
				DamageGUI.SpawnPopup(() => _showingPopups = false, popups);
			}
		}

		public void ShowTutorialDialog(int id)
		{
			if (BattleStage.IsTutorial) {
				Debug.Log("[Tutorial] dialog " + id);
			}
		}

		IEnumerator Turns()
		{
			BattleUnitController units = StageController.Instance.BattleUnitController;
			// The first turn begins on the frame after the start.
			yield return null;
			while (units.PlayerUnits.Count > 0 && units.EnemyUnits.Count > 0 && !IsRetire) {
				yield return WaitDisplay();
				if (IsRetire) {
					break;
				}
				ActionController.Turn++;
				Debug.Log("[Battle] Turn " + ActionController.Turn);
				foreach (var unit in units.Units.Values.ToList()) {
					unit.TurnUpdate();
					SkillCheckAndAddFirst(unit, unit.IsPlayer ? SkillTimingKind.SkillTimingTurn : SkillTimingKind.SkillTimingEnemyTurn);
				}
				TiesLinkManager.TurnUpdate();
				yield return ExecuteSkills();
				yield return WaitDisplay();
				foreach (var unit in units.Units.Values.GetActionOrder().ToList()) {
					if (IsRetire) {
						break;
					}
					if (unit.IsDead || units.PlayerUnits.Count == 0 || units.EnemyUnits.Count == 0) {
						continue;
					}
					if (!unit.IsCommandoReady) {
						Debug.Log(string.Format("[Battle] {0} cannot act", unit.UnitIndex));
					} else {
						unit.ActionSelectorNext();
						SkillCheckAndAddFirst(unit, SkillTimingKind.SkillTimingAction);
						unit.Action();
						unit.ActionUpdate();
						yield return ExecuteSkills();
						if (IsRetire) {
							break;
						}
					}
					unit.TrunEndFunction();
					if (units.PlayerUnits.Count > 0) {
						TiesLinkManager.CheckCondition();
					}
					yield return WaitDisplay();
				}
				yield return null;
			}
			IsBattleStart = false;
			StageController.Instance.Pause = GameTimer.pause = false;
			Debug.Log(string.Format("[Battle] End after {0} turns: {1}", ActionController.Turn, IsRetire ? "the team retires" : units.PlayerUnits.Count > 0 ? "the team wins" : "the team is defeated"));
		}

		/// <summary>
		/// The battle waits for its display, as the game's turns do: for the skills fired to end, for
		/// the hits' popups to end (DamageGUI's batch callback) and for a pause to be lifted;
		/// retiring ends the wait at once.
		/// </summary>
		IEnumerator WaitDisplay()
		{
			while ((_showingPopups || _firing || StageController.Instance.Pause) && !IsRetire) {
				yield return null;
			}
		}

		/// <summary>
		/// Fires the skills in order: a fired skill cools down for its CoolTime turns, in which it is
		/// passed over however often it was queued, and each of its
		/// effect rows (MstSkillData.Effects) reaches the targets its target type and range name,
		/// each hit if the row's accuracy passes. Each row waits for the last hits' popups, so that
		/// every hit's popup shows. Once the team retires, no skill fires and no row hits.
		/// </summary>
		IEnumerator ExecuteSkills()
		{
			_firing = true;
			while (_skills.Count > 0 && !IsRetire) {
				ExecuteSkillParam skill = _skills[0];
				_skills.RemoveAt(0);
				if (skill.unitBase.IsDead || skill.unitBase.GetCoolTime(skill.param.SkillId) > 0) {
					continue;
				}
				Debug.Log(string.Format("[Skill] {0} fires {1} ({2})", skill.unitBase.UnitIndex, skill.param.Name, skill.param.TimingType));
				if (skill.param.CoolTime > 0) {
					skill.unitBase.StatusAilmentController.Add(new StatusAilment(StatusAilment.Type.SpecialCT, StatusAilment.EffectType.None, 0,
						StatusAilment.EffectType.None, skill.param.SkillId, StatusAilment.PeriodType.Turn, skill.param.CoolTime));
				}
				foreach (MstSkillEffectData effect in skill.param.Effects) {
					while ((_showingPopups || StageController.Instance.Pause) && !IsRetire) {
						yield return null;
					}
					if (IsRetire) {
						break;
					}
					foreach (UnitBase target in EffectTargets(skill.unitBase, effect)) {
						Debug.Log(string.Format("[Skill] {0} fires {1}: {2} {3}", skill.unitBase.UnitIndex, skill.param.Name, target.UnitIndex, ApplyEffect(skill.unitBase, target, effect)));
						BattleAction.RemoveDefeated(target);
					}
				}
			}
			_firing = false;
		}

		/// <summary>
		/// The living units an effect row names: the unit itself, its last victim or assaulter, or of
		/// its side (Friendly, Same) or the other (the enemy types; no encounter here is a boss): the
		/// whole team (Team), one at random (Random, RandomDx), else one unit, for the other side the
		/// one TargetManager picks for an attack, for its own side itself.
		/// </summary>
		IEnumerable<UnitBase> EffectTargets(UnitBase unit, MstSkillEffectData effect)
		{
			BattleUnitController units = StageController.Instance.BattleUnitController;
			switch (effect.TargetType) {
			case SkillTargetType.Self: return new[] { unit };
			case SkillTargetType.Victim: return new[] { unit.LastVictim }.Where(u => u != null && !u.IsDead);
			case SkillTargetType.Assaulter: return new[] { unit.LastAssaulter }.Where(u => u != null && !u.IsDead);
			}
			bool own = effect.TargetType == SkillTargetType.Friendly || effect.TargetType == SkillTargetType.Same;
			List<UnitBase> side = units.Units.Values.Where(u => u.IsPlayer == (own == unit.IsPlayer)).ToList();
			if (side.Count == 0 || effect.TargetRange == SkillTargetRange.Team) {
				return side;
			}
			if (effect.TargetRange == SkillTargetRange.Random || effect.TargetRange == SkillTargetRange.RandomDx) {
				return new[] { side[Random.Range(0, side.Count)] };
			}
			return new[] { own ? unit : TargetManager.GetActionTarget(unit, ActionType.Attack, side) };
		}

		/// <summary>
		/// One effect row on one target, after the accuracy check: damage (StandardDamage: Power
		/// percent of an attack's damage, or Power, times the compatibility of the row's attribute,
		/// else the unit's; FixedDamage: Power) and recovery (Power, or Power percent of MaxHP) on HP,
		/// a balance change, or the ailment of the matching type with Power (percent or absolute)
		/// for AttackTurns turns. Gives what it did for the log.
		/// </summary>
		string ApplyEffect(UnitBase source, UnitBase target, MstSkillEffectData effect)
		{
			if (Random.Range(0, 100) >= effect.AccuracyProbability) {
				return "misses";
			}
			bool percent = effect.PowerType == SkilPowerType.Percentage;
			switch (effect.SkillEffectType) {
			case SkillEffectType.StandardDamage:
			case SkillEffectType.FixedDamage:
				AttributeKind attribute = effect.Attribute != AttributeKind.None ? effect.Attribute : source.Unit.AttackAttribute.Kind;
				int damage = effect.SkillEffectType == SkillEffectType.FixedDamage ? effect.Power
					: Mathf.Max(1, (percent ? Mathf.Max(1, AttackDamageCalculator.GetATK(source) - AttackDamageCalculator.GetDEF(target) / 2) * effect.Power / 100 : effect.Power)
						* AttackDamageCalculator.GetCompatibility(attribute, target.Unit.DefenceAttribute.Kind) / 100);
				target.NowHP -= damage;
				target.DamageBySkill(source, attribute, damage);
				return string.Format("{0} damage, HP {1}/{2}", damage, target.NowHP, target.MaxHP);
			case SkillEffectType.Recovery:
				int value = percent ? target.MaxHP * effect.Power / 100 : effect.Power;
				target.Recovery(source, value);
				return string.Format("recovers {0}, HP {1}/{2}", value, target.NowHP, target.MaxHP);
			case SkillEffectType.StabilityChange:
				target.EffectAddBalance(effect.Power);
				return "balance " + effect.Power.ToString("+0;-0");
			}
			StatusAilment.Type type;
			if (!AilmentType(effect, out type)) {
				return effect.SkillEffectType + " (no effect)";
			}
			target.StatusAilmentController.Add(new StatusAilment(type, percent ? StatusAilment.EffectType.Percent : StatusAilment.EffectType.Absolute, effect.Power,
				effect.Attribute, AttackType.None, effect.Race, StatusAilment.PeriodType.Turn, effect.AttackTurns, source));
			return string.Format("{0} {1} turns", type, effect.AttackTurns);
		}

		/// <summary>
		/// The ailment an effect type gives: the one of the same name, a ParameterVariability's by its
		/// parameter, a damage or action change's as the ailment of that change.
		/// </summary>
		static bool AilmentType(MstSkillEffectData effect, out StatusAilment.Type type)
		{
			switch (effect.SkillEffectType) {
			case SkillEffectType.ParameterVariability:
				switch (effect.Parameter) {
				case SkillParamType.Attack: type = StatusAilment.Type.ChangeATK; return true;
				case SkillParamType.Defence: type = StatusAilment.Type.ChangeDEF; return true;
				case SkillParamType.Speed: type = StatusAilment.Type.ChangeSPD; return true;
				case SkillParamType.Accuracy: type = StatusAilment.Type.ChangeHitRate; return true;
				}
				type = StatusAilment.Type.ChangeAction;
				return false;
			case SkillEffectType.DamageChange: type = StatusAilment.Type.ChangeAttackDamage; return true;
			case SkillEffectType.HurtDamageChange: type = StatusAilment.Type.ChangeGivenDamage; return true;
			case SkillEffectType.SkillDamageChange: type = StatusAilment.Type.ChangeSkillDamage; return true;
			case SkillEffectType.ActionChange: type = StatusAilment.Type.ChangeAction; return true;
			}
			return System.Enum.TryParse(effect.SkillEffectType.ToString(), out type);
		}

		void Update()
		{
			if (TiesLinkManager != null) {
				TiesLinkManager.Update();
			}
			if (StageController.ExistInstance && StageController.Instance.BattleUnitController != null) {
				foreach (var unit in StageController.Instance.BattleUnitController.Units.Values) {
					unit.TumbleUpdate();
				}
			}
		}

		readonly List<ExecuteSkillParam> _skills = new List<ExecuteSkillParam>();
		bool _showingPopups;
		bool _firing;
		readonly CandidateSkillFactory _candidateSkillFactory = new CandidateSkillFactory();

		public SupportManager SupportManager { get { return _supportManager ?? (_supportManager = new SupportManager()); } }
		public GemManager GemManager { get { return _gemManager; } }

		/// <summary>
		/// The players chose to continue after a game over (multi play).
		/// </summary>
		public void multiContinue()
		{
			Debug.Log("[Battle] Continue");
		}

		/// <summary>
		/// A player's skill choice for a unit, handed on by the host.
		/// </summary>
		public void multiSkillSelect(UnitIndex unitIndex, int skillNumber, bool coopSkill)
		{
			Debug.Log(string.Format("[Battle] {0} selects skill {1}{2}", unitIndex, skillNumber, coopSkill ? " (coop)" : ""));
		}

		public void multiCommandSelect(UnitIndex unitIndex, ActionType actionType, int skillNumber)
		{
			Debug.Log(string.Format("[Battle] {0} selects {1} {2}", unitIndex, actionType, skillNumber));
		}

		public void SetMiniGameScore(int playerNumber, int score)
		{
			Debug.Log(string.Format("[Battle] Player {0} mini game score {1}", playerNumber, score));
		}

		public void OnPlayerDisconnect()
		{
			Debug.Log("[Battle] A player left");
		}

		SupportManager _supportManager;
		readonly GemManager _gemManager = new GemManager();

		// What the battle's display reads: how the battle stands, the supports' combo, and giving it up.
		public GUI.DamageGUI DamageGUI { get; set; }
		public GUI.OperationGuideGUI OperationGuideGUI { get; set; }
		public bool IsRetire { get; private set; }
		public bool IsGameOver { get { return !IsBattleStart && ActionController != null && !IsRetire && StageController.Instance.BattleUnitController.PlayerUnits.Count == 0; } }
		public bool IsHalfWayGameOver { get { return IsBattleStart && StageController.Instance.BattleUnitController.PlayerUnits.Count == 0; } }
		public bool IsGameClear { get { return ActionController != null && StageController.Instance.BattleUnitController.EnemyUnits.Count == 0; } }
		public void Retire() { IsRetire = true; Debug.Log("[Battle] Retire"); }
	}
}
