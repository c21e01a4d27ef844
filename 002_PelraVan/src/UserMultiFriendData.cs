/*
 * Serializable subclass of Generate.UserMultiFriendData that adds no members of its own.
 */
using System;

namespace PelraVan
{
	[Serializable]
	public class UserMultiFriendData : Generate.UserMultiFriendData
	{
	}
}
