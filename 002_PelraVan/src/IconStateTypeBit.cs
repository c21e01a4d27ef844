/*
 * Icon state flags; None is bit 0 (value 1), so it is a real flag.
 */
namespace PelraVan
{
	[System.Flags]
	public enum IconStateTypeBit {
		None = 1 << 0,
		Team = 1 << 1,
		Helper = 1 << 2,
		Expedition = 1 << 3,
	}
}
