namespace PelraVan.Battle
{
	/// <summary>
	/// Balance of a monster riding another, by the stability table (MstMonsterStabilityData of the
	/// two sizes): it starts at the stability value, totters at or below the totter threshold and
	/// tumbles at 0 for TumbleTurn turns, then stands up with its balance full again.
	/// </summary>
	public class DoubleUnitTumble : TumbleBase
	{
		const int TumbleTurn = 2;
		const int TotterTurn = 2;

		public DoubleUnitTumble(UnitBase unit, int maxBalance, int totterThreshold) : base(unit)
		{
			MaxBalance = maxBalance;
			NowBalance = maxBalance;
			_totterThreshold = totterThreshold;
		}

		public int MaxBalance { get; set; }
		public int NowBalance { get; private set; }

		public override void DownBalance(int value)
		{
			if (Unit.IsTumble) {
				return;
			}
			NowBalance = System.Math.Max(0, NowBalance - value);
			if (NowBalance == 0) {
				Unit.StatusAilmentController.Remove(a => a.Param.Type == StatusAilment.Type.Totter);
				Unit.StatusAilmentController.Add(new StatusAilment(StatusAilment.Type.Tumble, StatusAilment.PeriodType.Turn, TumbleTurn));
				isTumbleCamera = true;
			} else if (NowBalance <= _totterThreshold && !Unit.IsTotter) {
				Unit.StatusAilmentController.Add(new StatusAilment(StatusAilment.Type.Totter, StatusAilment.PeriodType.Turn, TotterTurn));
			}
			base.DownBalance(value);
		}

		public override void RecoveryBalance(int value)
		{
			if (Unit.IsTumble) {
				return;
			}
			NowBalance = System.Math.Min(MaxBalance, NowBalance + value);
			if (NowBalance > _totterThreshold) {
				Unit.StatusAilmentController.Remove(a => a.Param.Type == StatusAilment.Type.Totter);
			}
			base.RecoveryBalance(value);
		}

		/// <summary>
		/// Once the tumble has ended the unit stands up with full balance.
		/// </summary>
		public override void TurnUpdate()
		{
			if (NowBalance == 0 && !Unit.IsTumble) {
				NowBalance = MaxBalance;
				base.RecoveryBalance(MaxBalance);
			}
		}

		readonly int _totterThreshold;
	}
}
