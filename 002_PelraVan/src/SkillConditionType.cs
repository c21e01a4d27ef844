using System;

namespace PelraVan
{
	/// <summary>
	/// GaugeMax = 1 through IsKizuna = 6, so zero, the default, is unnamed.
	/// </summary>
	public enum SkillConditionType
	{
		GaugeMax = 1,
		Random,
		SkillTurn,
		LeaderUnit,
		IsTotter,
		IsKizuna
	}
}
