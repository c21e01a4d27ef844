using PopupParam = PelraVan.GUI.DamageGUI.PopupParam;
using PopupType = PelraVan.GUI.DamageGUI.Type;

namespace PelraVan.Battle
{
	/// <summary>
	/// An enemy unit of an encounter (MstMonsterEncountData): a pair keeps its balance by the
	/// encounter's stability; OnDead fires when its HP falls to 0.
	/// </summary>
	public class EnemyUnit : UnitBase
	{
		public EnemyUnit(UnitController unitController, DoubleUnit unit, MstMonsterEncountData encount) : base(unitController, unit)
		{
			MaxHP = unit.MaxHP;
			NowHP = MaxHP;
			ActionSelector = new ActionSelectorBase(this);
			Tumble = encount.isSingle ? new TumbleBase(this) : new DoubleUnitTumble(this, encount.Stability, encount.TotterThreshold);
			SkillInfo = new UserSkillInfo[0];
			AbilityInfo = SkillInfo;
		}

		public event System.Action<EnemyUnit> OnDead = new System.Action<EnemyUnit>((EnemyUnit u) => { });

		/// <summary>
		/// HP never goes over MaxHP; falling from above 0 to 0 or below raises OnDead.
		/// </summary>
		public override int NowHP
		{
			get { return _nowHP; }
			set {
				bool wasAlive = _nowHP > 0;
				_nowHP = System.Math.Min(value, MaxHP);
				if (wasAlive && _nowHP <= 0) {
					OnDead(this);
				}
			}
		}

		public override int MaxHP { get; set; }

		protected override PopupParam GetDamageParam(int value, int compati, SuccessfulDecision successful, bool skill)
		{
			bool critical = successful == SuccessfulDecision.Crytical;
			PopupType type = skill ? (critical ? PopupType.DAMAGE_SKILL_CRITICAL_ENEMY : PopupType.DAMAGE_SKILL_ENEMY)
				: (critical ? PopupType.DAMAGE_CRITICAL_ENEMY : PopupType.DAMAGE_ENEMY);
			return new PopupParam(type, UnitController.Center.GetNGUIPosition(), value, compati);
		}

		/// <summary>
		/// Resting gives only the balance bonus of UnitBase.Action.
		/// </summary>
		public override void Rest()
		{
		}

		int _nowHP;
	}
}
