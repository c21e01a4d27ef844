/*
 * Serializable subclass adding no members to Generate.UserMissionStatus; every field comes from
 * it.
 */
using System;

namespace PelraVan
{
	[Serializable]
	public class UserMissionStatus : Generate.UserMissionStatus
	{
	}
}
