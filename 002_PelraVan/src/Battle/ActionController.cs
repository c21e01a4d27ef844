namespace PelraVan.Battle
{
	/// <summary>
	/// The turn count of the battle.
	/// </summary>
	public class ActionController
	{
		public int Turn { get; set; }

		public bool IsFirstTurn { get { return Turn <= 1; } }
	}
}
