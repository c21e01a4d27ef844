/*
 * Serializable subclass of Generate.UserQuestEncountData; UserBattlePlayData.QuestEncountData
 * holds these.
 */
using System;

namespace PelraVan
{
	[Serializable]
	public class UserQuestEncountData : Generate.UserQuestEncountData
	{
	}
}
