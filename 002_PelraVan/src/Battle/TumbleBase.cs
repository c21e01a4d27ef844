namespace PelraVan.Battle
{
	/// <summary>
	/// Balance of a unit. A single monster has no balance to lose: it never totters nor tumbles;
	/// DoubleUnitTumble holds the balance of a monster riding another.
	/// </summary>
	public class TumbleBase
	{
		public TumbleBase(UnitBase unit)
		{
			Unit = unit;
		}

		public System.Action OnDownBalanceFunc { get; set; }
		public System.Action OnRecoveryBalanceFunc { get; set; }

		/// <summary>
		/// Set when the unit tumbles, cleared by the next TumbleCameraUpdate.
		/// </summary>
		public bool isTumbleCamera { get; protected set; }

		public virtual void RecoveryBalance(int value)
		{
			if (OnRecoveryBalanceFunc != null) OnRecoveryBalanceFunc();
		}

		public virtual void DownBalance(int value)
		{
			if (OnDownBalanceFunc != null) OnDownBalanceFunc();
		}

		public virtual void TurnUpdate()
		{
		}

		public virtual void ActionUpdate()
		{
		}

		public void TumbleCameraUpdate()
		{
			isTumbleCamera = false;
		}

		protected UnitBase Unit { get; private set; }
	}
}
