namespace PelraVan.Battle
{
	/// <summary>
	/// Cooperation mode of a unit's two monsters, limited to LimitTurn turns (MstBattleConstantData.CoopLimitTurn).
	/// </summary>
	public class CoopController
	{
		public CoopController(int limitTurn)
		{
			LimitTurn = limitTurn;
		}

		public int LimitTurn { get; private set; }
	}
}
