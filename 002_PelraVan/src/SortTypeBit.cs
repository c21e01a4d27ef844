/*
 * In this [Flags] set, each member is one distinct bit from 1 to 0x200000 (bits 0 to 21), so keys
 * combine by bitwise OR; for example, Level | Hp is 16 + 32 = 48.
 */
using System;

namespace PelraVan
{
	[Flags]
	public enum SortTypeBit
	{
		LastPlay = 1,
		Rank = 2,
		No = 4,
		GetOrder = 8,
		Level = 16,
		Hp = 32,
		Attack = 64,
		Defense = 128,
		Speed = 256,
		Charisma = 512,
		TiesValue = 1024,
		Pedigree = 2048,
		Cost = 4096,
		Rarity = 8192,
		Attribute = 0x4000,
		Temperament = 0x8000,
		Race = 0x10000,
		Size = 0x20000,
		GuruguruLevel = 0x40000,
		SecretBookName = 0x80000,
		SecretBookExpiration = 0x100000,
		SecretBookGuruMon = 0x200000
	}
}
