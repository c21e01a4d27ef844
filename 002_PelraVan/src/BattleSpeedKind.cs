/*
 * Battle speeds with Normal at 1 and X2 at 2; no member is 0.
 */
namespace PelraVan
{
	/// <summary>バトルスピード定義.</summary>
	public enum BattleSpeedKind
	{
		Normal = 1,
		X2 = 2,
	}
}
