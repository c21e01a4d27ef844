/*
 * Serializable subclass of Generate.UserQuestResultData; UserBattlePlayData.QuestResult holds one.
 */
using System;

namespace PelraVan
{
	[Serializable]
	public class UserQuestResultData : Generate.UserQuestResultData
	{
	}
}
