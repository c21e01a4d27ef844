using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class UserBattleStatus : JSONSerialize
	{
		public UserBattleStatus()
		{
			Init();
		}
	}
}
