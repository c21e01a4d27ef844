using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The battle play data the host hands to the other players when the game begins.
	/// </summary>
	[Serializable]
	public class UserMultiPlayData : UserBattlePlayData
	{
		public UserMultiPlayData(UserBattlePlayData data)
		{
			JsonUtility.FromJsonOverwrite(JsonUtility.ToJson(data), this);
		}
	}
}
