using System.Linq;
using PopupParam = PelraVan.GUI.DamageGUI.PopupParam;
using PopupType = PelraVan.GUI.DamageGUI.Type;

namespace PelraVan.Battle
{
	/// <summary>
	/// A unit of the player's team, made of its monsters (DoubleUnit). A top monster riding a
	/// bottom monster keeps its balance by the stability table of their two sizes.
	/// </summary>
	public class PlayerUnit : UnitBase
	{
		public PlayerUnit(UnitController unitController, DoubleUnit unit) : base(unitController, unit)
		{
			MaxHP = unit.MaxHP;
			NowHP = MaxHP;
			ActionSelector = new ActionSelectorBase(this);
			UserMonsterData top = unit.Unit.TopMonster;
			UserMonsterData bottom = unit.Unit.BottomMonster;
			if (bottom == null) {
				Tumble = new TumbleBase(this);
			} else {
				MstMonsterStabilityData stability = MstData.MonsterStabilityCollection[top.Size, bottom.Size];
				Tumble = new DoubleUnitTumble(this, stability.StabilityValue, stability.TotterThreshold);
			}
			SkillInfo = top.GetSkillInfo(this).Concat(bottom != null ? bottom.GetSkillInfo(this) : new UserSkillInfo[0]).ToArray();
			AbilityInfo = SkillInfo;
		}

		/// <summary>
		/// Whether this player commands the unit; in single play every player unit is.
		/// </summary>
		public override bool IsMyUnit { get; set; } = true;

		/// <summary>
		/// HP never goes over MaxHP; it may go below 0.
		/// </summary>
		public override int NowHP
		{
			get { return _nowHP; }
			set { _nowHP = System.Math.Min(value, MaxHP); }
		}

		public override int MaxHP { get; set; }

		protected override PopupParam GetDamageParam(int value, int compati, SuccessfulDecision successful, bool skill)
		{
			bool critical = successful == SuccessfulDecision.Crytical;
			PopupType type = skill ? (critical ? PopupType.DAMAGE_SKILL_CRITICAL_PLAYER : PopupType.DAMAGE_SKILL_PLAYER)
				: (critical ? PopupType.DAMAGE_CRITICAL_PLAYER : PopupType.DAMAGE_PLAYER);
			return new PopupParam(type, UnitController.Center.GetNGUIPosition(), value, compati);
		}

		/// <summary>
		/// The operation guides follow the unit's balance: a totter shows the swipe guide, a tumble
		/// the tap guide (hidden again with its support balloon once the unit stands), and standing
		/// steady again hides them.
		/// </summary>
		protected override void OnDownBalance()
		{
			base.OnDownBalance();
			GUI.OperationGuideGUI guide = Singleton<BattleManager>.Instance.OperationGuideGUI;
			if (guide != null && (IsTotter || IsTumble)) {
				guide.ShowGuide(this, IsTumble ? StatusAilment.Type.Tumble : StatusAilment.Type.Totter);
				_guided = true;
			}
		}

		protected override void OnRecoveryBalance()
		{
			base.OnRecoveryBalance();
			GUI.OperationGuideGUI guide = Singleton<BattleManager>.Instance.OperationGuideGUI;
			if (guide != null && _guided && !IsTotter && !IsTumble) {
				guide.HideGuide(this);
				_guided = false;
			}
		}

		/// <summary>
		/// Resting gives only the balance bonus of UnitBase.Action.
		/// </summary>
		public override void Rest()
		{
		}

		int _nowHP;
		bool _guided;
	}
}
