/*
 * Serializable subclass of Generate.UserQuestDropData with no added members or behaviour.
 */
using System;

namespace PelraVan
{
	[Serializable]
	public class UserQuestDropData : Generate.UserQuestDropData
	{
	}
}
