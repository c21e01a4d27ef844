/*
 * Serializable subclass of Generate.UserQuestData with no added members or behaviour.
 */
using System;

namespace PelraVan
{
	[Serializable]
	public class UserQuestData : Generate.UserQuestData
	{
	}
}
