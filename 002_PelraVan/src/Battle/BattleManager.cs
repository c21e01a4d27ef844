using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PelraVan.Battle.Skill;
using UnityEngine;
using PopupParam = PelraVan.GUI.DamageGUI.PopupParam;

namespace PelraVan.Battle
{
	/// <summary>
	/// Runs the battle: each turn the units' turn updates, then each living unit in action order
	/// (GetActionOrder) acts if it may, the skills its action and hits bring fire, and the ties link
	/// is checked; until one side has no unit left.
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
		/// Fires at once the skills of this timing of every unit on the stage.
		/// </summary>
		public void SkillCheckAndExecute(SkillTimingKind timing)
		{
			foreach (var unit in StageController.Instance.BattleUnitController.Units.Values.ToList()) {
				SkillCheckAndAddFirst(unit, timing);
			}
			ExecuteSkills();
		}

		public void ShowDamageGUI(PopupParam[] popups)
		{
			foreach (var p in popups) {
				Debug.Log(string.Format("[Popup] {0} {1} (compatibility {2})", p.type, p.number, p.compatibility));
			}
			if (DamageGUI != null) {
				DamageGUI.SpawnPopup(null, popups);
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
				while (StageController.Instance.Pause) {
					yield return null;
				}
				ActionController.Turn++;
				Debug.Log("[Battle] Turn " + ActionController.Turn);
				foreach (var unit in units.Units.Values.ToList()) {
					unit.TurnUpdate();
					SkillCheckAndAddFirst(unit, unit.IsPlayer ? SkillTimingKind.SkillTimingTurn : SkillTimingKind.SkillTimingEnemyTurn);
				}
				TiesLinkManager.TurnUpdate();
				ExecuteSkills();
				foreach (var unit in units.Units.Values.GetActionOrder().ToList()) {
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
						ExecuteSkills();
					}
					unit.TrunEndFunction();
					if (units.PlayerUnits.Count > 0) {
						TiesLinkManager.CheckCondition();
					}
				}
				yield return null;
			}
			IsBattleStart = false;
			Debug.Log(string.Format("[Battle] End after {0} turns: {1}", ActionController.Turn, IsRetire ? "the team retires" : units.PlayerUnits.Count > 0 ? "the team wins" : "the team is defeated"));
		}

		/// <summary>
		/// Fires the skills in order; a fired skill cools down for its CoolTime turns. No file or
		/// table gives what a skill's effects do, so firing one logs it.
		/// </summary>
		void ExecuteSkills()
		{
			while (_skills.Count > 0) {
				ExecuteSkillParam skill = _skills[0];
				_skills.RemoveAt(0);
				if (skill.unitBase.IsDead) {
					continue;
				}
				Debug.Log(string.Format("[Skill] {0} fires {1} ({2})", skill.unitBase.UnitIndex, skill.param.Name, skill.param.TimingType));
				if (skill.param.CoolTime > 0) {
					skill.unitBase.StatusAilmentController.Add(new StatusAilment(StatusAilment.Type.SpecialCT, StatusAilment.EffectType.None, 0,
						StatusAilment.EffectType.None, skill.skillInfo.Number, StatusAilment.PeriodType.Turn, skill.param.CoolTime));
				}
			}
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
		public bool IsRetire { get; private set; }
		public bool IsGameOver { get { return !IsBattleStart && ActionController != null && !IsRetire && StageController.Instance.BattleUnitController.PlayerUnits.Count == 0; } }
		public bool IsHalfWayGameOver { get { return IsBattleStart && StageController.Instance.BattleUnitController.PlayerUnits.Count == 0; } }
		public bool IsGameClear { get { return ActionController != null && StageController.Instance.BattleUnitController.EnemyUnits.Count == 0; } }
		public void Retire() { IsRetire = true; Debug.Log("[Battle] Retire"); }
	}
}
