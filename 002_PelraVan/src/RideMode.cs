using System;

namespace PelraVan
{
	/// <summary>
	/// An explicit start at −2 gives Single −2, Base −1, Down 0, Coop 1 and Up 2, so the default is
	/// Down.
	/// </summary>
	public enum RideMode
	{
		Single = -2,
		Base = -1,
		Down = 0,
		Coop,
		Up
	}
}
