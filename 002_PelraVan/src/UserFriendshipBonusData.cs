/*
 * Serializable record with no fields of its own; constructor only calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class UserFriendshipBonusData : JSONSerialize
	{
		public UserFriendshipBonusData()
		{
			Init();
		}
	}
}
