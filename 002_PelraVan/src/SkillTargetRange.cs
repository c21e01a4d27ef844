using System;

namespace PelraVan
{
	/// <summary>
	/// Five implicit members, None 0 through Random 4, with None as the default.
	/// </summary>
	public enum SkillTargetRange
	{
		None,
		Unit,
		Team,
		RandomDx,
		Random
	}
}
