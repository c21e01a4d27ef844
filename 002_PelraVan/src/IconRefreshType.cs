/*
 * Icon refresh flags, plus an AllBit mask of every flag except None, which is bit 0 (value 1)
 * rather than zero.
 */
using System;

namespace PelraVan
{
	[Flags]
	public enum IconRefreshTypeBit
	{
		None = 0x01 << 0,
		Data = 0x01 << 1,
		Selected = 0x01 << 2,
		Func = 0x01 << 3,
        TextBlick = 0x01 << 4,
	}	
	
	public static class IconRefreshType
	{
		/// <summary>
		/// AllBit is 2 + 4 + 8 + 16 = 30.
		/// </summary>
		public const IconRefreshTypeBit AllBit = IconRefreshTypeBit.Data | IconRefreshTypeBit.Selected | IconRefreshTypeBit.Func | IconRefreshTypeBit.TextBlick;
	}	
	
	
}
