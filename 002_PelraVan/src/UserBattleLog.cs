/*
 * Serializable JSONSerialize record with no fields; its constructor only calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class UserBattleLog : JSONSerialize
	{
		public UserBattleLog()
		{
			Init();
		}
	}
}
