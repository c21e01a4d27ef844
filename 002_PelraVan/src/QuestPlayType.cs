using System;

namespace PelraVan
{
	/// <summary>
	/// Single 0, Multi 1, Pvp 2, with Single as the default value.
	/// </summary>
	public enum QuestPlayType
	{
		Single,
		Multi,
		Pvp
	}
}
