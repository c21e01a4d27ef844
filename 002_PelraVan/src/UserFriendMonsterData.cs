using System;

namespace PelraVan
{
	/// <summary>A monster lent to another player (a friend or a multiplayer partner).</summary>
	[Serializable]
	public class UserFriendMonsterData : UserMonsterData
	{
		public UserFriendMonsterData()
		{
		}

		public UserFriendMonsterData(UserMonsterData src) : base(src)
		{
		}
	}
}
