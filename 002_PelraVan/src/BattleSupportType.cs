/*
 * Preset masks of BattleSupportTypeBit flags for testing or setting several flags at once.
 */
namespace PelraVan
{
	public static class BattleSupportType
	{
		/// <summary>
		/// Attack and defence together: 8 + 16 = 24.
		/// </summary>
		public const BattleSupportTypeBit BATTLE_SUPPORT = BattleSupportTypeBit.ATTACK | BattleSupportTypeBit.DEFENCE;
		/// <summary>
		/// Every flag but NONE: 2 + 4 + 8 + 16 + 32 + 64 + 128 = 254.
		/// </summary>
		public const BattleSupportTypeBit ALL_BIT = BattleSupportTypeBit.BATTLE_SUCCESS | BattleSupportTypeBit.TUMBLE_SUCCESS | BattleSupportTypeBit.ATTACK | BattleSupportTypeBit.DEFENCE | BattleSupportTypeBit.TUMBLE | BattleSupportTypeBit.IMMOBILE | BattleSupportTypeBit.SUPPORT_JUST;
	}
}
