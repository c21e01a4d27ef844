/*
 * Support flags as single bits; NONE is bit 0 (value 1), not zero, so an empty mask has no name.
 */
using System;

namespace PelraVan
{
	[Flags]
	public enum BattleSupportTypeBit
	{
		NONE = 0x01 << 0,
		BATTLE_SUCCESS = 0x01 << 1,
		TUMBLE_SUCCESS = 0x01 << 2,
		ATTACK = 0x01 << 3,
		DEFENCE = 0x01 << 4,
		TUMBLE = 0x01 << 5,
		IMMOBILE = 0x01 << 6,
		SUPPORT_JUST = 0x01 << 7,
	}
}
