/*
 * Animation states, with Invalid at -1 and the rest counting up from SingleStand at 0; Max is 15,
 * one past Walk2, so it equals the number of valid states.
 */
namespace PelraVan
{
	//--------------------------------------------------------------------
	/// <summary>
	///  アニメの状態.
	/// </summary>
	//--------------------------------------------------------------------
	public enum AnimState : int
	{
		//----------------------------------------------------------------
		// enum.
		//----------------------------------------------------------------
		Invalid = -1,
		SingleStand = 0,
		Stand,
		Attack,
		Damage,
		Wobble,
		Fall_1,
		Fall_2,
		Fall_3,
		Victory,
		Walk,
		Dive,
		Levitation,
		VictoryBottom,	//下画面の勝利

		Attack034,
		
		Walk2,

		Max,
	};
}
